using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
	#region Managed Object	

		/// <summary>
		/// Read-only relation from the fabric to a core-file export policy, named by
		/// TnDbgexpCorePName. Its values come from XML loaded through LoadFromXml, because the
		/// properties have getters only.
		/// </summary>
		public	class FabricRsResCoreP : ManagedObject	
		{
			#region Properties


			private string childAction;
			///<summary>
			///On the fault lifecycle this function allows for behavior similar to force acknowledge fault
			///</summary>
			private string forceResolve;
			/// <summary><para>
			///A local owner for the relation to indicate whether the MO was created due to some sort of an 
			///implicit action.
			///</para></summary>
			private string lcOwn;
			/// <summary><para>
			///The timestamp of the last modification made by the user.
			///</para></summary>
			private string modTs;
			/// <summary><para>
			///A reference to a policy or template on which configuration of the relation attributes are 
			///dependent.
			///</para></summary>
			private string monPolDn;
			/// <summary><para>
			///Asserted when a mo is retained and added in the target context as local mo.
			///</para></summary>
			private string rType;
			/// <summary><para>
			///The state of the relationship. The values are:
			/// 
			///* formed   --   The relaton is formed (This means both the local and target mo-s are present 
			///and communicating)
			/// 
			///* missing-target   --   The target mo is missing
			/// 
			///* unformed   --   The relation is unformed
			///</para></summary>
			private string state;
			/// <summary><para>
			///The state qualifier of the relationship. The values are:
			/// 
			///* default-target   --   The default target in use (This means specific relation target is 
			///unspecified, the object is using the default target). This value only applies to targets with 
			///AddressType targets
			/// 
			///* mismatch-target   --   The target MO of the relationship MO is overlapping with an target 
			///from another domain. This value applies only to RsVPort.
			/// 
			///*                  none      -    None
			///</para></summary>
			private string stateQual;
			/// <summary><para>
			///Specifies the class name of the target object with which a relationship is being established 
			///with this relationship managed object (MO)
			///</para></summary>
			private string tCl;
			/// <summary><para>
			///Specifies the distinguished name (DN) of the target managed object (MO) with which a 
			///relationship is being established with this relationship managed object (MO).
			///</para></summary>
			private string tContextDn;
			/// <summary><para>
			///Specifies the target DN with which a relationship is being established with this relationship 
			///managed object (MO). This target DN in the client will be converted to tnContextDn by the 
			///server
			///</para></summary>
			private string tDn;
			///<summary>
			///Specifies the target RN with which a relationship is being established with this relationship 
			///managed object (MO).
			///</para></summary>
			private string tRn;
			/// <summary><para>
			///Specifies the target type which can be mo/name/all.
			///</para></summary>
			private string tType;
			private string tnDbgexpCorePName;
			/// <summary>
			/// Mask of 0xf sets the four low dirty bits, 0b1111. MarkDirty copies it whole into
			/// dirtyMask0.
			/// </summary>
			private const UInt32 FLD_MASK0 = 0xfU;
			#endregion

		
		#region Constructors
		///<summary>
		/// Constructs an instance
		///</summary>
			public FabricRsResCoreP(): base()
			{}

		///<summary>
		/// Constructs an instance
		///</summary>
			public FabricRsResCoreP(ManagedObject pMo)
			{
				// The parent link is set before registering with the parent, so this object
				// already points back at pMo when pMo adds it.
				SetParentManagedObject(pMo);
				pMo.AddManagedObject(this);
			}
		#endregion

			
		public override void MarkDirty()
		{
				// This replaces dirtyMask0 rather than OR-ing into it, so any bits above the low
				// four are cleared.
				dirtyMask0 = FLD_MASK0;
		}

		#region Properties

		protected internal string ChildAction
		{
			get { return childAction;}
		}

		///<summary>
		///On the fault lifecycle this function allows for behavior similar to force acknowledge fault
		///</summary>
		public string ForceResolve
		{
			get { return forceResolve;}
		}

		/// <summary><para>
		///A local owner for the relation to indicate whether the MO was created due to some sort of an 
		///implicit action.
		///</para></summary>
		public string LcOwn
		{
			get { return lcOwn;}
		}

		/// <summary><para>
		///The timestamp of the last modification made by the user.
		///</para></summary>
		public string ModTs
		{
			get { return modTs;}
		}

		/// <summary><para>
		///A reference to a policy or template on which configuration of the relation attributes are 
		///dependent.
		///</para></summary>
		public string MonPolDn
		{
			get { return monPolDn;}
		}

		/// <summary><para>
		///Asserted when a mo is retained and added in the target context as local mo.
		///</para></summary>
		public string RType
		{
			get { return rType;}
		}

		/// <summary><para>
		///The state of the relationship. The values are:
		/// 
		///* formed   --   The relaton is formed (This means both the local and target mo-s are present 
		///and communicating)
		/// 
		///* missing-target   --   The target mo is missing
		/// 
		///* unformed   --   The relation is unformed
		///</para></summary>
		public string State
		{
			get { return state;}
		}

		/// <summary><para>
		///The state qualifier of the relationship. The values are:
		/// 
		///* default-target   --   The default target in use (This means specific relation target is 
		///unspecified, the object is using the default target). This value only applies to targets with 
		///AddressType targets
		/// 
		///* mismatch-target   --   The target MO of the relationship MO is overlapping with an target 
		///from another domain. This value applies only to RsVPort.
		/// 
		///* none      -    None
		///</para></summary>
		public string StateQual
		{
			get { return stateQual;}
		}

		/// <summary><para>
		///Specifies the class name of the target object with which a relationship is being established 
		///with this relationship managed object (MO)
		///</para></summary>
		public string TCl
		{
			get { return tCl;}
		}

		/// <summary><para>
		///Specifies the distinguished name (DN) of the target managed object (MO) with which a 
		///relationship is being established with this relationship managed object (MO).
		///</para></summary>
		public string TContextDn
		{
			get { return tContextDn;}
		}

		/// <summary><para>
		///Specifies the target DN with which a relationship is being established with this relationship 
		///managed object (MO). This target DN in the client will be converted to tnContextDn by the 
		///server
		///</para></summary>
		public string TDn
		{
			get { return tDn;}
		}

		///<summary>
		///Specifies the target RN with which a relationship is being established with this relationship 
		///managed object (MO).
		///</para></summary>
		public string TRn
		{
			get { return tRn;}
		}

		/// <summary><para>
		///Specifies the target type which can be mo/name/all.
		///</para></summary>
		public string TType
		{
			get { return tType;}
		}

		/// <summary>
		/// Name of the target policy. Its meta allows 0 to 64 characters drawn from letters,
		/// digits, '-', '.', ':' and '_'.
		/// </summary>
		public string TnDbgexpCorePName
		{
			get { return tnDbgexpCorePName;}
		}

		#endregion
		
		#region Add child to this

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		#endregion

		#region WriteXml / LoadFromXml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The default element name is the class's XML name, which matches the second name in
			// Meta.
			WriteXml(w, "fabricRsResCoreP", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{

			// With the Dirty option, a clean object writes nothing at all, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Every attribute is written only for the All option. With Dirty, this object emits a
			// bare element that holds only its children's output.
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("rType", rType);
			}
			if (WriteXmlOption.All == option)
			{
				// When rn is empty but dn is set, rn is derived from dn by stripping everything up
				// to the last '/'. For example, "uni/fabric/rsresCoreP" gives "rsresCoreP".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("state", state);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("status", status);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tContextDn", tContextDn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tRn", tRn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tType", tType);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tnDbgexpCorePName", tnDbgexpCorePName);
			}
			
			// Children are written inside this element, before it is closed, using the same
			// option.
			childWriteXml(w, option);

			w.WriteEndElement();	

		}	
			#endregion
	
		#region LoadFromXml
				
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is captured before moving onto the attributes, because IsEmptyElement reports
			// false once the reader sits on an attribute node.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				// If storing any attribute throws, the name and value fall back into xtraProperty,
				// so one bad value does not stop the rest from loading.
				try
				{
					switch (r.Name)
					{
										case "childAction": 
						{
							childAction = r.Value;
							break;
						}
						case "dn": 
						{
							dn = r.Value;
							break;
						}
						case "forceResolve": 
						{
							forceResolve = r.Value;
							break;
						}
						case "lcOwn": 
						{
							lcOwn = r.Value;
							break;
						}
						case "modTs": 
						{
							modTs = r.Value;
							break;
						}
						case "monPolDn": 
						{
							monPolDn = r.Value;
							break;
						}
						case "rType": 
						{
							rType = r.Value;
							break;
						}
						case "rn": 
						{
							// This falls back to dn only if the dn attribute came earlier in the
							// element. If rn comes first, an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						}
						case "state": 
						{
							state = r.Value;
							break;
						}
						case "stateQual": 
						{
							stateQual = r.Value;
							break;
						}
						case "status": 
						{
							status = r.Value;
							break;
						}
						case "tCl": 
						{
							tCl = r.Value;
							break;
						}
						case "tContextDn": 
						{
							tContextDn = r.Value;
							break;
						}
						case "tDn": 
						{
							tDn = r.Value;
							break;
						}
						case "tRn": 
						{
							tRn = r.Value;
							break;
						}
						case "tType": 
						{
							tType = r.Value;
							break;
						}
						case "tnDbgexpCorePName": 
						{
							tnDbgexpCorePName = r.Value;
							break;
						}
						default:
						{
							
							// Unknown attributes are kept under a key whose first letter is
							// upper-cased. For example, "fooBar" is stored as "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
					
					 
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if (isEmptyElement)
			{
				return;
			}

			while (r.Read())
			{
				// The first end tag reached here belongs to this element, because each child
				// consumes its own subtree in its own LoadFromXml.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				// Text, whitespace and comments between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				
				// The concrete type is chosen from the element name. The child is attached before
				// it loads, and it loads with the same handle.
				AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}
			#endregion
		#endregion Constructors

		#region MakePDn

		public string MakePDn()
		{
			// The parent DN is always the fixed fabric root, whatever the state of this object.
			return string.Format("uni/fabric");
		}

		#endregion

		#region Meta
		public static string[] AccessPrivilege = {"admin"};
		
		/// <summary>
		/// Length range is 0 to 256 characters, with no pattern and no enumerated values.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32) 256, null,
				new string[] {
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {
					"defaultValue",
					"false",
					"no",
					"true",
					"yes"
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {
					"defaultValue",
					"implicit",
					"local",
					"policy",
					"replica",
					"resolveOnBehalf"
				},
				new string[] {
					"0-4294967295"
				}
		);

		/// <summary>
		/// The timestamp pattern accepts values such as "2015-03-04T10:20:30.123+05:30".
		/// Milliseconds and offset are optional, and the literal "never" is also listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
				"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {
					"defaultValue",
					"never"
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32) 256, null,
				new string[] {
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {
					"defaultValue",
					"local",
					"mo",
					"service"
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32) 256, null,
				new string[] {
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {
					"defaultValue",
					"formed",
					"invalid-target",
					"missing-target",
					"unformed"
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {
					"default-target",
					"defaultValue",
					"mismatch-target",
					"none"
				},
				new string[] {
					"0-4294967295"
				}
		);

		/// <summary>
		/// Status is one of the only two ReadWrite properties. Up to three states may be joined by
		/// commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
				"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[] {
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {
					"dbgexpCoreP",
					"defaultValue",
					"unspecified"
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32) 256, null,
				new string[] {
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32) 256, null,
				new string[] {
				},
				new string[] {
					"0-4294967295"
				}
		);

		/// <summary>
		/// Target RN allows up to 512 characters, twice the 256 allowed for the DNs.
		/// </summary>
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32) 512, null,
				new string[] {
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {
					"all",
					"defaultValue",
					"mo",
					"name"
				},
				new string[] {
					"0-4294967295"
				}
		);

		public static readonly AciPropertyMeta TnDbgexpCorePNameMeta = new AciPropertyMeta("TnDbgexpCorePName", "tnDbgexpCorePName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
				"[\\-\\.:_a-zA-Z0-9]{0,64}",
				new string[] {
				},
				new string[] {
					"0-4294967295"
				}
		);

		/// <summary>
		/// Output-only class with the RN prefix "rsresCoreP". It may hold FaultCounts, FaultInst
		/// and HealthInst children and needs the admin privilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"FabricRsResCoreP", "fabricRsResCoreP", "rsresCoreP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
				new string[]{
					"FaultCounts", "FaultInst", "HealthInst"
				}
				, new string[]{
					"admin"
				},
				new AciPropertyMeta[]{
					 DnMeta 
					,ForceResolveMeta 
					,LcOwnMeta 
					,ModTsMeta 
					,MonPolDnMeta 
					,RTypeMeta 
					,RnMeta 
					,StateMeta 
					,StateQualMeta 
					,StatusMeta 
					,TClMeta 
					,TContextDnMeta 
					,TDnMeta 
					,TRnMeta 
					,TTypeMeta 
					,TnDbgexpCorePNameMeta 
				}
		);

		#endregion
	}
}
