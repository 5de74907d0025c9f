/*
 * Holds a smaller object with the same structure as EqptLocLed: five instance fields (childAction,
 * descr, id, modTs, type) plus the inherited dn, rn and status, read from and written to an
 * "eqptMgmtP" element. LoadFromXml fills fields from attributes, keeps unknown or unparsable ones
 * in xtraProperty, and builds nested elements through ClassFactory. WriteXml writes the attributes
 * and then passes child output to childWriteXml. Its Meta lists EqptIndLed, EqptLPort and
 * EqptLocLed in the slot that EqptLocLed leaves empty, and IdMeta limits id to 0-127.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System.Collections.Generic;

	public class EqptMgmtP : ManagedObject
	{
			private string childAction;
			private string descr;
			private uint id;
			private string modTs;
			private string type;
 	    	private const uint FLD_MASK0  = 0xF; // mask for modified properties
	        private static Dictionary<string, int> propertyIndex;

			public EqptMgmtP()
	        {
	        }	

			/// <summary>
			/// As in EqptLocLed, the parent link is set before pMo registers this object.
			/// </summary>
			public EqptMgmtP(ManagedObject pMo)
	        {
	            SetParentManagedObject(pMo);
	            pMo.AddManagedObject(this);
	        }	
	
			public override void MarkDirty()
	        {
			   // Uses the same 0xF mask as EqptLocLed; this class has fewer fields, but the same
			   // four bits are set.
			   dirtyMask0 = FLD_MASK0;
	        }

			protected internal string ChildAction
	        {
	            get
	            {
	                return childAction;
	            }
	        }		

			public string Descr
	        {
	            get
	            {
	                return descr;
	            }
	        }		

			public uint Id
	        {
	            get
	            {
	                return id;
	            }
	        }		

			public string ModTs
	        {
	            get
	            {
	                return modTs;
	            }
	        }		

			public string Type
	        {
	            get
	            {
	                return type;
	            }
	        }		


 			public void AddChild(ManagedObject mo)
	        {
		          child.Add((AciBase)mo);
	        }

			public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
			{
				WriteXml(w, "eqptMgmtP", option);
			}
			
			public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
			{
		        // An unchanged object writes nothing in Dirty mode; a dirty one writes a bare
		        // element and its children, since every attribute is guarded by All.
		        if (option == WriteXmlOption.Dirty && !IsDirty())
		        {
		              return;
		        }

	            w.WriteStartElement(localName);

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("childAction", childAction);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("descr", descr);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("dn", dn);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("modTs", modTs);
	            }

	            if (WriteXmlOption.All == option)
	            {
		            // Derives rn from dn when rn is empty by dropping everything up to the last /
		            // outside square brackets, e.g. "x/sup/mgmt-0" gives "mgmt-0".
		            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	            }
								
	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("status", status);
	            }
								
	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("type", type);
	            }

	            childWriteXml(w, option);

	            w.WriteEndElement();
			}

			public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
			{
				// Captured before attributes are visited, because the reader then sits on
				// attribute nodes.
				bool isEmpty = r.IsEmptyElement;

				SetHandle(Acihandle);

				while(r.MoveToNextAttribute())
				{
					try
					{
						switch(r.Name)
						{
														
							case "childAction":
								childAction = r.Value;
								break;
														
							case "descr":
								descr = r.Value;
								break;
														
							case "dn":
								dn = r.Value;
								break;
														
							case "id":
								// Text that is not a uint, e.g. "abc", throws, and the catch
								// stores the raw text under "Id"; values of 128 and above parse
								// without error, because nothing here checks the 0-127 range in
								// IdMeta.
								id = System.Xml.XmlConvert.ToUInt32(r.Value);
								break;
														
							case "modTs":
								modTs = r.Value;
								break;
														
							case "rn":
								// Derives rn from dn only if the dn attribute appeared earlier in
								// the element.
								rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
														
							case "status":
								status = r.Value;
								break;
														
							case "type":
								type = r.Value;
								break;
														
							default:
								// For example, an unknown attribute "foo" is stored under "Foo".
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
								break;
						}
					}
					catch
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
					}
				}

				// Without this return, the loop would read past a self-closing element into the
				// parent's content.
				if (isEmpty)
					return;

				while (r.Read())
				{
					if (r.NodeType == System.Xml.XmlNodeType.EndElement)
						return;

					if (r.NodeType != System.Xml.XmlNodeType.Element)
						continue;

					// The child class comes from the tag name; Meta lists EqptLocLed among the
					// classes that can appear here, and each child loads itself with the same
					// handle.
					AciBase managedObject = ClassFactory.CreateObject(r.Name);
					child.Add(managedObject);
					managedObject.LoadFromXml(r, Acihandle);
				}
			}

			public override string MakeRn()
	        {			
				// For example, id 0 gives "mgmt-0", which matches the "mgmt-{id}" pattern in Meta.
				return string.Format("mgmt-" + id.ToString() + "");
	        }						
						
			public string MakePDn()
	        {			
				// Returns fixed text, independent of id.
				return string.Format("None");
	        }						
						
			public static string[] AccessPrivilege = new string[] {
				"access-equipment",
				"admin",
				"fabric-equipment"
			};
	
			public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			/// <summary>
			/// Unlike the full uint range in EqptLocLed, this id is limited to 0-127, but only in
			/// metadata.
			/// </summary>
			public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
				"0-127"
			});
																			
			public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
				"defaultValue",
				"never"
			}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			/// <summary>
			/// These type names differ from EqptLocLed's list of type names.
			/// </summary>
			public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"defaultValue",
				"eobc",
				"extchfp",
				"extchhp",
				"fab",
				"leaf",
				"mgmt",
				"unknown"
			}, new string[] {
				"0-4294967295"
			});

            /// <summary>
            /// The first list names EqptIndLed, EqptLPort and EqptLocLed; as in EqptLocLed, the
            /// property metas leave out childAction.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("EqptMgmtP", "eqptMgmtP", "mgmt-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptIndLed","EqptLPort","EqptLocLed",
			}, new string[] {
				"access-equipment",
				"admin",
				"fabric-equipment"
			}, new AciPropertyMeta[] {
				DescrMeta,
				DnMeta,
				IdMeta,
				ModTsMeta,
				RnMeta,
				StatusMeta,
				TypeMeta,				
			});
	}
}
#pragma warning restore 1591
