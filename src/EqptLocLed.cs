/*
 * Holds one object's attributes as read-only fields: a uint id plus string fields such as adminSt,
 * color, operSt, model and ser, along with the inherited dn, rn and status. LoadFromXml fills
 * these from an element's attributes, keeps unknown or unparsable attributes in xtraProperty, and
 * then builds nested elements through ClassFactory. WriteXml writes the same values back as
 * attributes of an "eqptLocLed" element and passes child output to childWriteXml. MakeRn derives
 * the relative name from id. The static meta fields describe each property's XML name, type,
 * access mode, allowed names and pattern, and the Meta object gathers them.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System.Collections.Generic;

	public class EqptLocLed : ManagedObject
	{
			private string adminSt;
			private string childAction;
			private string color;
			private string descr;
			/// <summary>
			/// id is the only non-string field: LoadFromXml parses it with XmlConvert.ToUInt32,
			/// WriteXml formats it with XmlConvert.ToString, and MakeRn embeds it in the relative
			/// name.
			/// </summary>
			private uint id;
			private string mfgTm;
			private string modTs;
			private string model;
			private string operSt;
			private string rev;
			private string ser;
			private string type;
			private string vendor;
 	    	private const uint FLD_MASK0  = 0xF; // mask for modified properties
	        private static Dictionary<string, int> propertyIndex;

			public EqptLocLed()
	        {
	        }	

			/// <summary>
			/// Sets the parent link first and then has pMo add this object to its own collection,
			/// so the object is linked in both directions; a null pMo fails at the AddManagedObject
			/// call.
			/// </summary>
			public EqptLocLed(ManagedObject pMo)
	        {
	            SetParentManagedObject(pMo);
	            pMo.AddManagedObject(this);
	        }	
	
			/// <summary>
			/// Replaces dirtyMask0 with all four bits of 0xF at once rather than setting a bit per
			/// field; none of the getters here change any bits.
			/// </summary>
			public override void MarkDirty()
	        {
			   dirtyMask0 = FLD_MASK0;
	        }

			public string AdminSt
	        {
	            get
	            {
	                return adminSt;
	            }
	        }		

			/// <summary>
			/// Unlike the other getters this one is protected internal, yet childAction is still
			/// written and read as an attribute like every other field.
			/// </summary>
			protected internal string ChildAction
	        {
	            get
	            {
	                return childAction;
	            }
	        }		

			public string Color
	        {
	            get
	            {
	                return color;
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

			public string MfgTm
	        {
	            get
	            {
	                return mfgTm;
	            }
	        }		

			public string ModTs
	        {
	            get
	            {
	                return modTs;
	            }
	        }		

			public string Model
	        {
	            get
	            {
	                return model;
	            }
	        }		

			public string OperSt
	        {
	            get
	            {
	                return operSt;
	            }
	        }		

			public string Rev
	        {
	            get
	            {
	                return rev;
	            }
	        }		

			public string Ser
	        {
	            get
	            {
	                return ser;
	            }
	        }		

			public string Type
	        {
	            get
	            {
	                return type;
	            }
	        }		

			public string Vendor
	        {
	            get
	            {
	                return vendor;
	            }
	        }		


 			/// <summary>
 			/// Adds mo straight to the child list; unlike the parent-taking constructor, it sets no
 			/// parent link on mo.
 			/// </summary>
 			public void AddChild(ManagedObject mo)
	        {
		          child.Add((AciBase)mo);
	        }

			/// <summary>
			/// Uses the fixed element name "eqptLocLed", which is the same XML name given in Meta.
			/// </summary>
			public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
			{
				WriteXml(w, "eqptLocLed", option);
			}
			
			public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
			{
		        // In Dirty mode an unchanged object writes nothing, not even its children; a dirty
		        // one still gets an element, but every attribute below is guarded by All, so it
		        // comes out bare apart from child output.
		        if (option == WriteXmlOption.Dirty && !IsDirty())
		        {
		              return;
		        }

	            w.WriteStartElement(localName);

	            // Attributes are written in alphabetical order of name, with the inherited dn, rn
	            // and status placed among them.
	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("adminSt", adminSt);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("childAction", childAction);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("color", color);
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
		            // XmlConvert gives the invariant decimal text, e.g. id 3 becomes "3", which is
		            // the form ToUInt32 parses back in LoadFromXml.
		            w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("mfgTm", mfgTm);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("modTs", modTs);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("model", model);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("operSt", operSt);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("rev", rev);
	            }

	            if (WriteXmlOption.All == option)
	            {
		            // When rn is empty but dn is set, rn is derived from dn. The balancing group
		            // pushes on each [ and pops on each ], and the conditional fails unless they
		            // balance. The greedy loop then backs off to the last / outside brackets and
		            // removes everything up to it. For example, "a/b[x/y]/locled-3" gives
		            // "locled-3", and the / inside [x/y] is passed over because a bracket is still
		            // open there.
		            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("ser", ser);
	            }
								
	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("status", status);
	            }
								
	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("type", type);
	            }

	            if (WriteXmlOption.All == option)
	            {			    			        
		            w.WriteAttributeString("vendor", vendor);
	            }

	            // Children come after all attributes and before the end tag, with the same option
	            // passed down, so no attribute follows child content.
	            childWriteXml(w, option);

	            w.WriteEndElement();
			}

			public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
			{
				// Must be read before MoveToNextAttribute moves the reader onto attribute nodes;
				// it decides whether child content follows.
				bool isEmpty = r.IsEmptyElement;

				SetHandle(Acihandle);

				while(r.MoveToNextAttribute())
				{
					try
					{
						// Attributes are handled in document order, so a field keeps the last
						// value seen for its name.
						switch(r.Name)
						{
														
							case "adminSt":
								adminSt = r.Value;
								break;
														
							case "childAction":
								childAction = r.Value;
								break;
														
							case "color":
								color = r.Value;
								break;
														
							case "descr":
								descr = r.Value;
								break;
														
							case "dn":
								dn = r.Value;
								break;
														
							case "id":
								// Text that is not a uint, e.g. "-1" or "4294967296", makes
								// ToUInt32 throw; the catch then keeps the raw text under "Id" and
								// id keeps its earlier value.
								id = System.Xml.XmlConvert.ToUInt32(r.Value);
								break;
														
							case "mfgTm":
								mfgTm = r.Value;
								break;
														
							case "modTs":
								modTs = r.Value;
								break;
														
							case "model":
								model = r.Value;
								break;
														
							case "operSt":
								operSt = r.Value;
								break;
														
							case "rev":
								rev = r.Value;
								break;
														
							case "rn":
								// dn is used only if the dn attribute came earlier in the element;
								// an empty rn read before dn stays empty here, though WriteXml
								// derives it again from dn at write time.
								rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
														
							case "ser":
								ser = r.Value;
								break;
														
							case "status":
								status = r.Value;
								break;
														
							case "type":
								type = r.Value;
								break;
														
							case "vendor":
								vendor = r.Value;
								break;
														
							default:
								// Unknown attributes are kept under their name with the first
								// letter uppercased.
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
								break;
						}
					}
					catch
					{
						// Any exception thrown inside the switch lands here, and the raw value is
						// stored by indexer assignment under the name with its first letter
						// uppercased.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
					}
				}

				// A self-closing element has no content or end tag, so reading on would consume
				// nodes that belong to the parent.
				if (isEmpty)
					return;

				// Reads until this element's end tag, skipping text, whitespace and comments; each
				// child element is created from its tag name.
				while (r.Read())
				{
					if (r.NodeType == System.Xml.XmlNodeType.EndElement)
						return;

					if (r.NodeType != System.Xml.XmlNodeType.Element)
						continue;

					AciBase managedObject = ClassFactory.CreateObject(r.Name);
					// The child is in the list before it loads, so it stays there even if its own
					// LoadFromXml throws partway through.
					child.Add(managedObject);
					// The child reads its own attributes and content; if it follows this same
					// pattern, it stops on its own end tag, and the next Read here moves to a
					// sibling or to this element's end tag.
					managedObject.LoadFromXml(r, Acihandle);
				}
			}

			/// <summary>
			/// For example, id 3 gives "locled-3", which matches the "locled-{id}" pattern in Meta.
			/// </summary>
			public override string MakeRn()
	        {			
				return string.Format("locled-" + id.ToString() + "");
	        }						
						
			/// <summary>
			/// Returns the fixed text "None" and reads no field.
			/// </summary>
			public string MakePDn()
	        {			
				return string.Format("None");
	        }						
						
			public static string[] AccessPrivilege = new string[] {
				"access-equipment",
				"admin",
				"fabric-equipment"
			};
	
			/// <summary>
			/// Arguments in order: property name, XML attribute name as used in LoadFromXml and
			/// WriteXml, value type, version, access mode, two numeric bounds (null when unset,
			/// e.g. 0 and 256 for dn), a regex pattern, named values and a range string.
			/// </summary>
			public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
				"defaultValue",
				"disabled",
				"enabled",
				"unknown"
			}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta ColorMeta = new AciPropertyMeta("Color", "color", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"amber",
				"blue",
				"defaultValue",
				"green",
				"no-color",
				"red",
				"unknown",
				"yellow"
			}, new string[] {
				"0-4294967295"
			});
																			
			/// <summary>
			/// The pattern allows up to 128 characters drawn from letters, digits, space and the
			/// listed punctuation.
			/// </summary>
			public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			/// <summary>
			/// The only property with Naming access, and the one that MakeRn and the "locled-{id}"
			/// pattern embed; its range covers the full uint span.
			/// </summary>
			public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			/// <summary>
			/// The pattern expects YYYY-MM-DDThh:mm:ss with month 01-12, a two-digit day up to 31
			/// and hour 00-23, followed by an optional three-digit fraction and an optional +hh:mm
			/// offset.
			/// </summary>
			public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
				"defaultValue",
				"not-applicable"
			}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
				"defaultValue",
				"never"
			}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"blinking",
				"defaultValue",
				"fail",
				"off",
				"on",
				"unknown"
			}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			/// <summary>
			/// Allows up to three of created, modified and deleted, separated by commas, e.g.
			/// "created,modified"; the empty string also matches.
			/// </summary>
			public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"active",
				"battery",
				"defaultValue",
				"fan-status",
				"fc-status",
				"lc-status",
				"power",
				"pwr-status",
				"status",
				"sup-status",
				"system",
				"unknown"
			}, new string[] {
				"0-4294967295"
			});
																			
			public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
				"0-4294967295"
			});

            /// <summary>
            /// Arguments in order: class name, XML element name as written by WriteXml, rn pattern,
            /// output-only access, an empty first list (EqptMgmtP puts EqptLocLed in the same
            /// slot), privileges, and the property metas in attribute order, which include dn, rn
            /// and status but not childAction.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("EqptLocLed", "eqptLocLed", "locled-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
			}, new string[] {
				"access-equipment",
				"admin",
				"fabric-equipment"
			}, new AciPropertyMeta[] {
				AdminStMeta,
				ColorMeta,
				DescrMeta,
				DnMeta,
				IdMeta,
				MfgTmMeta,
				ModTsMeta,
				ModelMeta,
				OperStMeta,
				RevMeta,
				RnMeta,
				SerMeta,
				StatusMeta,
				TypeMeta,
				VendorMeta,				
			});
	}
}
#pragma warning restore 1591
