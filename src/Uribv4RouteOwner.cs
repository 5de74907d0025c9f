using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
namespace Calranex.Aci {
	///<summary>
	///The uribv4 route owner MO.
	///The class lets you name sets of nexthops</summary>
    ///<remarks>
	///<br />Type : Naming.
	///<br />Access Privilege : access-protocol-l3, admin, fabric-connectivity-l3, fabric-protocol-l3, tenant-connectivity-l3, tenant-ext-connectivity-l3, tenant-ext-protocol-l3, tenant-protocol-l3.
	///<br />Child Class : Uribv4Nexthop, Uribv4RsRouteOwnerToNexthopAtt.
	///</remarks>
    public class Uribv4RouteOwner : ManagedObject {
        private string childAction;
        private string modTs;
        private string name;
        private string owner;
		/// <summary>
		/// Sets the low four bits of dirtyMask0, so MarkDirty flags four fields at once. A fifth
		/// tracked property would need this mask widened.
		/// </summary>
		const UInt32 FLD_MASK0 = 0xfu;
		static Dictionary<string, int> propertyIndex;

        ///<summary>
        ///Constructor.
        ///</summary>
        public Uribv4RouteOwner() { }

        ///<summary>
        ///Constructor.
        ///</summary>
        public Uribv4RouteOwner(ManagedObject pMo) {
           // The parent link is set before the object is added to the parent, so the parent
           // already sees a fully linked child when AddManagedObject runs.
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
        }

        ///<summary>
        ///Constructor.
        ///</summary>
        public Uribv4RouteOwner(ManagedObject pMo, string owner) {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
           // The owner is assigned only after the object is attached, so the parent receives the
           // child while its owner, and so its relative name, is still null.
           this.owner = owner;
        }

        ///<summary>
        ///Mark all the properties as dirty.
        ///</summary>
        public override void MarkDirty() {
			// This replaces the whole mask instead of OR-ing bits into it, so IsDirty reports true
			// afterwards whatever was tracked before.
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
         /* start property name */
        ///<summary>
        ///A property.
        ///Type : String.
        ///Access Type : Read Write.
        ///Property is present in the following releases:
        ///version 101 (1a): ReadWrite
        ///version 102 (1e): ReadWrite
        ///version 103 (2j): ReadWrite
        ///version 111 (3a): ReadWrite
        ///version 112 (3b): ReadWrite
        ///version 113 (3c): ReadWrite
        ///version 121 (4a): ReadWrite
        ///version 122 (4b): ReadWrite
        ///version 123 (4c): ReadWrite
        ///version 131 (5a): ReadWrite
        ///version 132 (5b): ReadWrite
        ///version 201 (6a): ReadWrite
        ///version 211 (7a): ReadWrite
        ///</summary>
        public string Name {
            get {
				return this.name;
            }
        }


         /* end property name*/
        /* start of NamingProperty owner */
        ///<summary>
        ///Represents a naming property.
        ///Type : Naming.
        ///Access Type : Read Only.
        ///</summary>
        public string Owner {
            get {
                return this.owner;
            }
        }

         /* end property owner */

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
            WriteXml(w, "uribv4RouteOwner", option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty, an unchanged object writes nothing, not even an empty element, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
			w.WriteStartElement(localName);
			// Every attribute is written only for All. Under Dirty, the element comes out bare
			// with only its child elements, so no property values are sent in that mode.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", this.name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("owner", this.owner);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", this.status);
			childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// IsEmptyElement has to be read before the attribute loop, because MoveToNextAttribute
			// leaves the reader on an attribute node.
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
						case "modTs":
							this.modTs = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "owner":
							this.owner = r.Value;
							break;
						case "rn":
							// This fallback uses dn only if dn came earlier in the attribute
							// order. If rn comes before dn, an empty rn stays empty.
							this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unknown attributes are kept under a name with its first letter
							// upper-cased, so nothing read is dropped.
							this .xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Any failure while storing a known attribute sends it to xtraProperty as
					// well.
					this .xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the siblings that follow it.
			if (isEmpty) {
				return ;
			}
			// Reads until this element's end tag. Each child's own LoadFromXml consumes its
			// subtree, so the next EndElement seen here is this element's own.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return ;
				}
				if (r.NodeType != XmlNodeType.Element) {
				
				} else {
					// The child type is chosen from the element name, and each child gets the same
					// handle as its parent.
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
			// For example, owner "bgp" gives "owner-[bgp]". This matches the "owner-{[Owner]}"
			// pattern in Meta below.
			return string.Format("owner-[{0}]", this.owner);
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
		/// A timestamp such as 2020-01-31T12:00:00.000+00:00, or "never". The offset pattern
		/// accepts only a "+" sign.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new [] { "0-4294967295" });

		/// <summary>
		/// The name must be 1 to 128 characters long.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {  }, new [] { "0-4294967295" });

		/// <summary>
		/// As the naming property, owner must be 1 to 512 characters. It has to be set for MakeRn
		/// to produce a usable name.
		/// </summary>
		public static readonly AciPropertyMeta OwnerMeta = new AciPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new [] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295" });

		/// <summary>
		/// Status is a comma list of up to three of created, modified and deleted. An empty value
		/// also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new [] { "0-4294967295" });

		/// <summary>
		/// OutputOnly at class level: the object is read back from the controller and is not
		/// created by a client.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("Uribv4RouteOwner", "uribv4RouteOwner", "owner-{[Owner]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"Uribv4Nexthop","Uribv4RsRouteOwnerToNexthopAtt" }, new string[] {"access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3" }, new AciPropertyMeta[] {DnMeta,ModTsMeta,NameMeta,OwnerMeta,RnMeta,StatusMeta});
    }
}
