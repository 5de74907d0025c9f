using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	using APIC_VERSION = _VersionMeta; 

	///<summary>
	/// Intermediate system to intermediate system (IS-IS) OIF List Spine Discriminator
	///</summary>
	///<remarks>
	///Mo document is an Aci help document. it defines the class properties and child/parent relationships.
	///Version : _VersionMeta.Version102j
	///Class Label : Outgoing Interface (OIF) List Spine Discriminator
	///Target MO Class : isisOifListSpine
	///Target Package : pkgIsisLvlLeafList
	///This class has following documented properties
	///  - string: Dn
	///  - string : idx - Index Of The Disriminator: Possible val: 1 to 12
	///  - string : name - OIF List Name: Possible val: 1 to 128
	///  - string : oifList - Outgoing Interface (OIF) List
	///This class has following methods
	///</remarks>
	public class IsisOifListSpine : ManagedObject
	{
		/// <summary>
		/// Constructor for IsisOifListSpine
		/// </summary>
		public IsisOifListSpine() 
		{
		}

		/// <summary>
		/// Constructor for IsisOifListSpine
		/// @param pMo Parent Managed Object, it has to be instance of ManagedObject
		/// </summary>
		public IsisOifListSpine(ManagedObject pMo)
        {
            // The parent link is set first, and only then is this object registered with the
            // parent.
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
		/// MarkDirty assigns this value to dirtyMask0 directly, so the bits set here define what
		/// counts as dirty after MarkDirty.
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
        /// The relative name template "oifspine-{idx}" has to agree with MakeRn. Idx is the only
        /// naming property, and the class is output-only, so instances are read from controller
        /// output.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisOifListSpine", "isisOifListSpine", "oifspine-{idx}", APIC_VERSION.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","fabric-protocol-l3"}, new AciPropertyMeta[]{DnMeta, IdxMeta, ModTsMeta, NameMeta, OifListMeta, RnMeta, StatusMeta});
	    #endregion // APIC Meta Data
		/// <summary>
		/// This appends with no check for duplicates, so the same child added twice is written
		/// twice.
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
            // "isisOifListSpine" is the tag that ClassFactory receives on reading, so renaming it
            // here breaks reading the output back in.
            WriteXml(w, "isisOifListSpine", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)  {
            // Dirty mode skips a clean object completely, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only in All mode. A Dirty write produces the element with children
            // only.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("idx", idx);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oifList", oifList);
            // An empty rn is rebuilt from the last path segment of dn. For example,
            // "topology/pod-1/oifspine-2" gives "oifspine-2".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written before the end tag, so each child nests inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
		    // This flag is captured while the reader is still on the element. After attribute
		    // navigation it would no longer reflect the element.
		    bool isEmpty = r.IsEmptyElement;
		    SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
			    // A failed attribute does not abort the load. Its raw text goes into xtraProperty
			    // instead.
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
                        // This depends on dn having already been read. If rn comes first with an
                        // empty value, it stays empty.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
			         default:
			            // Unknown attribute names are stored with the first letter upper-cased,
			            // for example "fooBar" becomes "FooBar".
			            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			            break;
				  }
				} catch(Exception ex) {
				  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // A self-closing element has no content. Continuing would read past the end of this
            // object.
            if (isEmpty) return;
            while (r.Read())
            {
                // The end element at this depth belongs to this object. Each child has already
                // consumed its own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // ClassFactory maps the tag name to a class. The result must be an AciBase for
                // this cast to succeed.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before loading, so a partly read child is still kept in the
                // list.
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
            // The relative name is "oifspine-" plus idx, for example idx "12" gives "oifspine-12".
            return String.Format("oifspine-{0}", idx);;
        }

        public string MakePDn()
        {
            // This always returns the literal "None", whatever the parent is.
            return String.Format("None");
        }
	}
}
