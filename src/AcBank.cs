/*
 * Models an output-only managed object, a bank named by its type, that reads and writes an acBank
 * XML element carrying childAction, dn, modTs, rn, status and type attributes. LoadFromXml sets
 * the fields from the attributes, sends unknown or repeated ones to xtraProperty and loads each
 * nested element as a child; WriteXml writes the attributes back for the All option and then the
 * children. The second partial declaration holds the property and class metadata, with type as the
 * naming property used by MakeRn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci{
	///<summary>
	///Bank
	///</summary>
   
	public partial class AcBank:ManagedObject{
		private const uint FLD_MASK0 = 0xfu;
		/// <summary>
		/// Four privilege names, repeated in the privilege list passed to Meta.
		/// </summary>
		public static string[]  AccessPrivilege = {
			"admin","fabric-connectivity-mgmt","fabric-connectivity-util","ops",
		};
		public AcBank() {
		}
		
		public AcBank(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	
        public override void MarkDirty() {
            // Replaces any earlier mask with 0xf, as AaaUserTask does.
            dirtyMask0 = FLD_MASK0;
        }
	
		private string childAction;
		private string modTs;
		private string type;
		///<summary>
		///Child action
		///<summary>
		protected internal string ChildAction {
		    get {
			return this.childAction;
		    }
		}

	
		///<summary>
		///Modify timestamp
		///<summary>
		public string ModTs {
		    get {
			return this.modTs;
		    }
		}

	
		///<summary>
		///Type
		///<summary>
		public string Type {
		    get {
			return this.type;
		    }
		}

	
		///<summary>
		///Add the child mo
		///</summary>
	public void AddChild(ManagedObject mo) {
	    child.Add((AciBase )mo);
	}

	
		///<summary>
		///Writes the properties of this managed object into the specified XML node
		///</summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
	    WriteXml(w, "acBank" , option);
	}
	
	public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
        // An unchanged object writes nothing under the Dirty option; past this check the
        // attributes below appear only for All.
        if(option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
	    w.WriteStartElement(localName);
	    if(option == WriteXmlOption.All)
		w.WriteAttributeString("childAction", this.childAction);
	    if(option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("modTs", this.modTs);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("status", status);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("type", this.type);
	    childWriteXml(w, option);
	    w.WriteEndElement();
	}
	
		///<summary>
		///Sets the properties of this managed object from the specified XML node
		///</summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before attribute navigation, because IsEmptyElement is false once the
			// reader sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try{
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// Uses dn only if the dn attribute was read earlier in this element or
							// dn was set before the call.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "type":
							this.type = r.Value;
							break;
						default:
							// Unknown attribute names go to xtraProperty; a repeated key makes Add
							// throw, and the catch overwrites the entry.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
            catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			if (isEmpty)
				return;
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
			    	// Nested elements become children created from their tag name, added in
			    	// document order and each loaded with the same handle; the loop ends at this
			    	// element's own end tag.
			    	AciBase child1 = ClassFactory.CreateObject(r.Name);
				     child.Add(child1);
				     child1.LoadFromXml(r, Acihandle);
			}
		}

		///<summary>
		///Builds the relative name of this managed object
		///</summary>
	public override string MakeRn() {
	    // Follows the bank-{type} template in Meta; type "even" gives "bank-even", and a null type
	    // gives "bank-".
	    return string.Format("bank-{0}", this.type);
	}

		///<summary>
		///Builds the parent distinguished name of this managed object
		///</summary>
	public string MakePDn() {
	    // Always returns the literal "None".
	    return string.Format("None");
	}
	}
    // Managed object information.
    public partial class AcBank : ManagedObject {
        // meta definition for the acBank MO. 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
           ,new string[] {
                    "defaultValue","never"
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        /// <summary>
        /// Type is the only property with Naming access here, and it is the value MakeRn embeds.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type","type",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null
           ,new string[] {
                    "Odd","defaultValue","even"
            }
                ,new string[] {"0-4294967295"}
                );
        /// <summary>
        /// Lists the class, the acBank element name, the bank-{type} template, OutputOnly access,
        /// the class names AcEgrHit and AcIngrHit, the same four privileges as AccessPrivilege and
        /// the five property entries above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AcBank", "acBank", "bank-{type}",_VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, new string[] {
            "AcEgrHit", "AcIngrHit"
            },
            new string[] {
            "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "ops"
            }, 
            new AciPropertyMeta[] {
            DnMeta,
            ModTsMeta,
            RnMeta,
            StatusMeta,
            TypeMeta
            });
    }
    // End of managed object information.
}
