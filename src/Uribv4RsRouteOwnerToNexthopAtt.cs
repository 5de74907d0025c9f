using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
namespace Calranex.Aci {
	///<summary>
	///ip nexthop association
	///The relationsihp for owners to their nextthop associations. Only
	///one object of each owner type can be associated with any
	///given nexthop.
	///</summary>
    ///<remarks>
	///<br />Type : Reference.
	///<br />Access Privilege : access-protocol-l3, admin, fabric-connectivity-l3, fabric-protocol-l3, tenant-connectivity-l3, tenant-ext-connectivity-l3, tenant-ext-protocol-l3, tenant-protocol-l3.
	///<br />Child Class : None.
	///</remarks>
    public class Uribv4RsRouteOwnerToNexthopAtt : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
		/// <summary>
		/// Four mask bits, while this class reads and writes eleven attributes, so MarkDirty does
		/// not cover one bit per property.
		/// </summary>
		const UInt32 FLD_MASK0 = 0xfu;
		static Dictionary<string, int> propertyIndex;

        ///<summary>
        ///Constructor.
        ///</summary>
        public Uribv4RsRouteOwnerToNexthopAtt() { }

        ///<summary>
        ///Constructor.
        ///</summary>
        public Uribv4RsRouteOwnerToNexthopAtt(ManagedObject pMo) {
           // The parent link is set before the object is added to the parent, so the parent
           // receives an already linked child.
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
        }

        ///<summary>
        ///Constructor.
        ///</summary>
        public Uribv4RsRouteOwnerToNexthopAtt(ManagedObject pMo, string tDn) {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
           // tDn names the object, so it is assigned right after attachment. Without it, MakeRn
           // produces "rsrouteOwnerToNexthopAtt-[]".
           this.tDn = tDn;
        }

        ///<summary>
        ///Mark all the properties as dirty.
        ///</summary>
        public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
        }
         /* start property childAction */
        ///<summary>
        ///A property.
        ///Type : String.
        ///Access Type : Read Only.
        ///Property is present in the following releases:
        ///version 101 (1a): OutputOnly
        ///version 102 (1e): NotPresent
        ///version 103 (2j): OutputOnly
        ///version 111 (3a): OutputOnly
        ///version 112 (3b): OutputOnly
        ///version 113 (3c): OutputOnly
        ///version 121 (4a): OutputOnly
        ///version 122 (4b): OutputOnly
        ///version 123 (4c): OutputOnly
        ///version 131 (5a): OutputOnly
        ///version 132 (5b): OutputOnly
        ///version 201 (6a): OutputOnly
        ///version 211 (7a): OutputOnly
        ///</summary>
        protected internal string ChildAction {
            get {
				return this.childAction;
            }
        }


         /* end property childAction*/        
         /* start property forceResolve */
        ///<summary>
        ///A property.
        ///Type : String.
        ///Access Type : Read Only.
        ///Property is present in the following releases:
        ///version 101 (1a): OutputOnly
        ///version 102 (1e): NotPresent
        ///version 103 (2j): OutputOnly
        ///version 111 (3a): OutputOnly
        ///version 112 (3b): OutputOnly
        ///version 113 (3c): OutputOnly
        ///version 121 (4a): OutputOnly
        ///version 122 (4b): OutputOnly
        ///version 123 (4c): OutputOnly
        ///version 131 (5a): OutputOnly
        ///version 132 (5b): OutputOnly
        ///version 201 (6a): OutputOnly
        ///version 211 (7a): OutputOnly
        ///</summary>
        public string ForceResolve {
            get {
				return this.forceResolve;
            }
        }


         /* end property forceResolve*/        
         /* start property modTs */
        ///<summary>
        ///A property.
        ///Type : String.
        ///Access Type : Read Only.
        ///Property is present in the following releases:
        ///version 101 (1a): OutputOnly
        ///version 102 (1e): Optional
        ///version 103 (2j): Optional
        ///version 111 (3a): Optional
        ///version 112 (3b): Optional
        ///version 113 (3c): Optional
        ///version 121 (4a): Optional
        ///version 122 (4b): Optional
        ///version 123 (4c): Optional
        ///version 131 (5a): Optional
        ///version 132 (5b): Optional
        ///version 201 (6a): Optional
        ///version 211 (7a): Optional
        ///</summary>
        public string ModTs {
            get {
				return this.modTs;
            }
        }


         /* end property modTs*/        
         /* start property rType */
        ///<summary>
        ///A property.
        ///Type : String.
        ///Access Type : Read Only.
        ///Property is present in the following releases:
        ///version 101 (1a): OutputOnly
        ///version 102 (1e): NotPresent
        ///version 103 (2j): OutputOnly
        ///version 111 (3a): OutputOnly
        ///version 112 (3b): OutputOnly
        ///version 113 (3c): OutputOnly
        ///version 121 (4a): OutputOnly
        ///version 122 (4b): OutputOnly
        ///version 123 (4c): OutputOnly
        ///version 131 (5a): OutputOnly
        ///version 132 (5b): OutputOnly
        ///version 201 (6a): OutputOnly
        ///version 211 (7a): OutputOnly
        ///</summary>
        public string RType {
            get {
				return this.rType;
            }
        }


         /* end property rType*/        
         /* start property state */
        ///<summary>
        ///A property.
        ///Type : String.
        ///Access Type : Read Only.
        ///Property is present in the following releases:
        ///version 101 (1a): OutputOnly
        ///version 102 (1e): NotPresent
        ///version 103 (2j): OutputOnly
        ///version 111 (3a): OutputOnly
        ///version 112 (3b): OutputOnly
        ///version 113 (3c): OutputOnly
        ///version 121 (4a): OutputOnly
        ///version 122 (4b): OutputOnly
        ///version 123 (4c): OutputOnly
        ///version 131 (5a): OutputOnly
        ///version 132 (5b): OutputOnly
        ///version 201 (6a): OutputOnly
        ///version 211 (7a): OutputOnly
        ///</summary>
        public string State {
            get {
				return this.state;
            }
        }


         /* end property state*/        
         /* start property stateQual */
        ///<summary>
        ///A property.
        ///Type : String.
        ///Access Type : Read Only.
        ///Property is present in the following releases:
        ///version 101 (1a): OutputOnly
        ///version 102 (1e): NotPresent
        ///version 103 (2j): OutputOnly
        ///version 111 (3a): OutputOnly
        ///version 112 (3b): OutputOnly
        ///version 113 (3c): OutputOnly
        ///version 121 (4a): OutputOnly
        ///version 122 (4b): OutputOnly
        ///version 123 (4c): OutputOnly
        ///version 131 (5a): OutputOnly
        ///version 132 (5b): OutputOnly
        ///version 201 (6a): OutputOnly
        ///version 211 (7a): OutputOnly
        ///</summary>
        public string StateQual {
            get {
				return this.stateQual;
            }
        }


         /* end property stateQual*/        
         /* start property tCl */
        ///<summary>
        ///A property.
        ///Type : String.
        ///Access Type : Read Only.
        ///Property is present in the following releases:
        ///version 101 (1a): OutputOnly
        ///version 102 (1e): NotPresent
        ///version 103 (2j): OutputOnly
        ///version 111 (3a): OutputOnly
        ///version 112 (3b): OutputOnly
        ///version 113 (3c): OutputOnly
        ///version 121 (4a): OutputOnly
        ///version 122 (4b): OutputOnly
        ///version 123 (4c): OutputOnly
        ///version 131 (5a): OutputOnly
        ///version 132 (5b): OutputOnly
        ///version 201 (6a): OutputOnly
        ///version 211 (7a): OutputOnly
        ///</summary>
        public string TCl {
            get {
				return this.tCl;
            }
        }


         /* end property tCl*/
        /* start of NamingProperty tDn */
        ///<summary>
        ///Represents a naming property.
        ///Type : Reference.
        ///Access Type : Read Only.
        ///</summary>
        public string TDn {
            get {
                return this.tDn;
            }
        }

         /* end property tDn */        
         /* start property tType */
        ///<summary>
        ///A property.
        ///Type : String.
        ///Access Type : Read Only.
        ///Property is present in the following releases:
        ///version 101 (1a): OutputOnly
        ///version 102 (1e): NotPresent
        ///version 103 (2j): OutputOnly
        ///version 111 (3a): OutputOnly
        ///version 112 (3b): OutputOnly
        ///version 113 (3c): OutputOnly
        ///version 121 (4a): OutputOnly
        ///version 122 (4b): OutputOnly
        ///version 123 (4c): OutputOnly
        ///version 131 (5a): OutputOnly
        ///version 132 (5b): OutputOnly
        ///version 201 (6a): OutputOnly
        ///version 211 (7a): OutputOnly
        ///</summary>
        public string TType {
            get {
				return this.tType;
            }
        }


         /* end property tType*/        

        /*	 ADD CHILD */
        ///<summary>
        ///Add a managed object as a child of the underlying object.
        ///</summary>
        ///<param name="mo">Child managed object.</param>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /*	 END ADD CHILD */
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "uribv4RsRouteOwnerToNexthopAtt", option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty, a clean object writes no element and none of its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
			w.WriteStartElement(localName);
			// Properties are written only for All. Under Dirty, only the bare element and its
			// children are written.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("forceResolve", this.forceResolve);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rType", this.rType);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("state", this.state);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("stateQual", this.stateQual);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("tCl", this.tCl);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("tDn", this.tDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("tType", this.tType);
			childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Recorded first, because moving through the attributes changes what IsEmptyElement
			// reports.
			var isEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "forceResolve":
							this.forceResolve = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// The dn fallback works only if dn was read before rn in this
							// element's attribute order.
							this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							this.state = r.Value;
							break;
						case "stateQual":
							this.stateQual = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tCl":
							this.tCl = r.Value;
							break;
						case "tDn":
							this.tDn = r.Value;
							break;
						case "tType":
							this.tType = r.Value;
							break;
						default:
							// Attribute names not listed here are kept in xtraProperty, so the
							// object round-trips newer fields.
							this .xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// A failed assignment is stored as an extra property.
					this .xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Self-closing elements return here, so the child loop never reads past this element.
			if (isEmpty) {
				return ;
			}
			// Stops at the first EndElement, which is this element's own because each child
			// consumes its own subtree.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return ;
				}
				if (r.NodeType != XmlNodeType.Element) {
				
				} else {
					// Child Class is None for this type, yet any child element found is still
					// created and added.
					AciBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
				}
			}
        }

		///<summary>
		///Creates the relative name of the underlying object.
		///</summary>
		///<returns>Relative Name</returns>
		public override string MakeRn() {
			// For example, a tDn of "sys/x" gives "rsrouteOwnerToNexthopAtt-[sys/x]". The slashes
			// in tDn stay inside the brackets.
			return string.Format("rsrouteOwnerToNexthopAtt-[{0}]", this.tDn);
		}

		///<summary>
		///Creates the distinguished parent name of the underlying object.
		///</summary>
		///<returns>the parent name</returns>
		public string MakePDn() {
			return string.Format("None");
		}


         ///<summary>
         ///List of class(es) that identify the various privilige levels required to modify the values of the properties
         /// for this MO.
         ///</summary>
		public static string[] AccessPrivilege = new string[] {"access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295" });

		/// <summary>
		/// Only "yes", "no", "true" and "false" are listed values, with "defaultValue" as the
		/// default marker.
		/// </summary>
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new [] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new [] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new [] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295" });

		/// <summary>
		/// The state reports whether the link to the target was formed, is unformed, or points at a
		/// missing or invalid target.
		/// </summary>
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new [] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new [] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new [] { "0-4294967295" });

		/// <summary>
		/// The target class is limited to uribv4Nexthop or unspecified.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "uribv4Nexthop"}, new [] { "0-4294967295" });

		/// <summary>
		/// tDn is the naming property. It may be 0 to 256 characters, so an empty value is allowed
		/// here, unlike the owner of Uribv4RouteOwner.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new [] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new [] { "0-4294967295" });

		/// <summary>
		/// The empty child-class list matches the Child Class : None remark.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("Uribv4RsRouteOwnerToNexthopAtt", "uribv4RsRouteOwnerToNexthopAtt", "rsrouteOwnerToNexthopAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3" }, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
    }
}
