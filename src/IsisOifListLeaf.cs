using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	using APIC_VERSION = _VersionMeta; 

	///<summary>
	/// Intermediate system to intermediate system (IS-IS) OIF List Leaf Discriminator
	///</summary>
	///<remarks>
	///Mo document is an Aci help document. it defines the class properties and child/parent relationships.
	///Version : _VersionMeta.Version102j
	///Class Label : Outgoing Interface (OIF) List Leaf Discriminator
	///Target MO Class : isisOifListLeaf
	///Target Package : pkgIsisLvlLeafList
	///This class has following documented properties
	///  - string: Dn
	///  - string : idx - Index Of The Disriminator: Possible val: 1 to 12
	///  - string : name - OIF List Name: Possible val: 1 to 128
	///  - string : oifList - Outgoing Interface (OIF) List
	///This class has following methods
	///</remarks>
	public class IsisOifListLeaf : ManagedObject
	{
		/// <summary>
		/// Constructor for IsisOifListLeaf
		/// </summary>
		public IsisOifListLeaf() 
		{
		}

		/// <summary>
		/// Constructor for IsisOifListLeaf
		/// @param pMo Parent Managed Object, it has to be instance of ManagedObject
		/// </summary>
		public IsisOifListLeaf(ManagedObject pMo)
        {
            // The parent link is set before this object is added to the parent, so the parent
            // receives an object that already refers back to it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all properties in this managed object as dirty.
        /// Note: In order to just update certain properties, set autoDirty to false and update individual properties.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } }
		/// <summary>
		/// Getter method for property Idx
		/// </summary>
		public string Idx { get { return idx; } }
		/// <summary>
		/// Getter method for property ModTs
		/// </summary>
		public string ModTs { get { return modTs; } }
		/// <summary>
		/// Getter method for property Name
		/// </summary>
		public string Name { get { return name; } }
		/// <summary>
		/// Getter method for property OifList
		/// </summary>
		public string OifList { get { return oifList; } }
		#region Property Methods
		private string childAction;
		private string idx;
		private string modTs;
		private string name;
		private string oifList;
		#endregion // Property Methods

		/// <summary>
		/// MarkDirty copies this value into dirtyMask0 as it stands, so every bit set here counts
		/// as dirty after MarkDirty is called.
		/// </summary>
		private const uint FLD_MASK0 = 0b1111U;

        #region APIC Meta Data
        /// \brief                   Access privileges required for various operations.
        public static string[] AccessPrivilege = new string [] {"admin","fabric-protocol-l3"};

        /// \brief                   Meta information about the property: Dn.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Distinguished Name** *[read-only]*
        ///
        /// :  String representation of the path to this managed object in the APIC management
        /// information tree, which is a unique representation of the object's name and location
        /// in the tree.
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: Idx.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Index Of The Disriminator** 
        /// *[required naming property, defaultValue 12]*:
        ///
        /// Index to distinguish the discriminator lists.
        ///
        /// The allowed range is 1 to 12. 
        public static readonly AciPropertyMeta IdxMeta = new AciPropertyMeta("Idx", "idx", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-12"}) ;

        /// \brief                   Meta information about the property: ModTs.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **ModTs** *[read-only, defaultValue never]*:
        ///
        /// Time stamp of the last object modification.
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: Name.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **OIF List Name** *[required]*:
        ///
        /// Name of the Outgoing Interface (OIF) List.
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[]{}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: OifList.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Outgoing Interface (OIF) List** *[read-only]*:
        ///
        /// Outgoing interface list for the IS-IS level.
        public static readonly AciPropertyMeta OifListMeta = new AciPropertyMeta("OifList", "oifList", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: Rn.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Rn** *[read-only]*
        ///
        /// :  String representation of the relative path to this managed object in the APIC
        /// management information tree, which is a unique representation .
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: Status.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Status** *[read-write]*:
        ///
        /// The state of a managed object changes with the activities of the system.
        /// To aid in the tracking of state changes in the API,
        /// each managed object has a status attribute.
        ///
        /// It's important to note the following constraints:
        ///
        /// * The status attribute is transient.
        ///
        /// * The status attribute can be submitted at the same time as the
        /// configuration data that it modifies.
        ///
        /// * Valid values for this property are represented by the AciConstants.Status enum.
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}) ;

        /// <summary>
        /// The relative name template "oifleaf-{idx}" has to match the string that MakeRn builds.
        /// Idx is the only naming property, so each idx gives one leaf list under a parent. The
        /// object is output-only, so instances come from reading controller output.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisOifListLeaf", "isisOifListLeaf", "oifleaf-{idx}", APIC_VERSION.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","fabric-protocol-l3"}, new AciPropertyMeta[]{DnMeta, IdxMeta, ModTsMeta, NameMeta, OifListMeta, RnMeta, StatusMeta});
	    #endregion // APIC Meta Data
		/// <summary>
		/// This appends to the child list without checking for duplicates. Adding the same object
		/// twice writes it twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		///  Writes to xml provided xml writer
		///  @param w The XmlWriter to write XML document;
		///  @param option Write option;
		///  Recursively calls ManagedObject in bottom up fashion to write XML document.
		/// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)  {
            // The element name must stay "isisOifListLeaf". LoadFromXml hands child tag names to
            // ClassFactory, so a different name would not map back to this class when the XML is
            // read again.
            WriteXml(w, "isisOifListLeaf", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)  {
            // In Dirty mode an object that is not dirty writes nothing at all, and its children
            // are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode. In Dirty mode the element is written
            // bare and only carries its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("idx", idx);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oifList", oifList);
            // When rn is empty, it is taken from dn by greedily removing everything up to the last
            // slash. For example, "topology/pod-1/oifleaf-3" gives "oifleaf-3". When both rn and
            // dn are empty, the empty rn is written as it is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written inside this element, before it is closed, so the nesting in the
            // output follows the object tree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
		    // IsEmptyElement must be read before moving to the attributes. Once the reader sits on
		    // an attribute node, this property no longer describes the element.
		    bool isEmpty = r.IsEmptyElement;
		    SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
			    // Any failure while storing one attribute is caught. The raw value is then kept in
			    // xtraProperty, and reading continues with the next attribute.
			    try {
			      switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "idx":
                        this.idx = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "oifList":
                        this.oifList = r.Value;
                        break;
                    case "rn":
                        // This fallback uses whatever dn has been read so far. If the rn attribute
                        // comes before dn in the element, an empty rn stays empty.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
			         default:
			            // An attribute this class does not know is kept with its first letter
			            // upper-cased, so "fooBar" is stored under "FooBar".
			            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			            break;
				  }
				} catch(Exception ex) {
				  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // A self-closing element has no children and no end tag. Reading further here would
            // consume nodes that belong to the siblings or the parent.
            if (isEmpty) return;
            while (r.Read())
            {
                // The first end element reached at this level closes this object. Each child reads
                // its own subtree, including that child's end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The tag name alone picks the class that is created. The cast requires the
                // factory to return an AciBase.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is linked before it is loaded, so it is already in the list even if
                // loading it stops part way.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        ///  Returns a string representation of the Naming Properties.
        ///  Each class has a unique identifier that helps to form Dn and Rn.
        /// </summary>
        public override string MakeRn()
        {
            // The relative name is "oifleaf-" followed by idx as text. For example, idx "3" gives
            // "oifleaf-3". A null idx gives "oifleaf-".
            return String.Format("oifleaf-{0}", idx);;
        }

        public string MakePDn()
        {
            // This always returns the fixed text "None" and does not look at the parent.
            return String.Format("None");
        }
	}
}
