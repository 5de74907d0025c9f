/*
 * Models a read-only managed object whose relative name is built from anyPKey and membType. Its
 * properties have no setters, so field values arrive only through the anyPKey constructor or
 * LoadFromXml. LoadFromXml copies XML attributes into fields, keeps unknown or failing ones in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml emits the attributes and
 * then the children. Static meta objects describe each attribute and the class as a whole, and
 * MakeRn joins the two naming values into the relative name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// This is VzEpgAnyDef class.  
	/// Wildcard VRF rule base or definition for a group : wildcard for management controller and endpoint groups and endpoints.  
	/// A child of class vzAny. 
	///When present, this class overrides vzAny.    
	/// </summary>

	public class VzEpgAnyDef : ManagedObject
	{
		/// <summary>
		/// Leaves every field null and the object unattached; LoadFromXml is the shown way to fill
		/// it.
		/// </summary>
		public VzEpgAnyDef()
		{
		}

		#region snippet

		/// <summary>
		/// Links this object to pMo in both directions: the parent reference is set, then the
		/// object is added to pMo's managed objects. pMo must be non-null because AddManagedObject
		/// is called on it.
		/// </summary>
		public VzEpgAnyDef(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Makes the same two-way link as the one-argument constructor, then stores anyPKey.
		/// membType stays null, so MakeRn yields "any-[k1]-type-" for key "k1" until membType is
		/// loaded from XML.
		/// </summary>
		public VzEpgAnyDef(ManagedObject pMo, string anyPKey)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.anyPKey = anyPKey;
		}

		#endregion

		#region conformance

		/// <summary>
		/// Mask with the low four bits set. MarkDirty assigns it to dirtyMask0 outright, so the
		/// mask becomes exactly 0xF whatever bits were set before.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu;

		/// <summary>
		/// Marks all the properties dirty/modified generally for update API call
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region properties

		
		#region AnyPKey property

		/// <summary>
		/// Naming value that MakeRn places between the brackets of the relative name; set by the
		/// two-argument constructor or by the anyPKey attribute.
		/// </summary>
		private string anyPKey;
		
		public string AnyPKey
		{
			get
			{
				return this.anyPKey;
			}
		}

		#endregion
		#region childaction

		private string childAction;

		/// <summary>
		/// Reference to the child-action attribute for this managed object instance
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		#endregion 
		#region Descr property

		private string descr;
		
		public string Descr
		{
			get
			{
				return this.descr;
			}
		}

		#endregion
		#region LcOwn property

		private string lcOwn;
		
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		#endregion
		#region MembType property

		/// <summary>
		/// Second naming value, written after "-type-" in MakeRn; MembTypeMeta lists the values it
		/// may take, such as prov, cons or both.
		/// </summary>
		private string membType;
		
		public string MembType
		{
			get
			{
				return this.membType;
			}
		}

		#endregion
		#region ModTs property

		private string modTs;
		
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		#endregion
		#region MonPolDn property

		private string monPolDn;
		
		public string MonPolDn
		{
			get
			{
				return this.monPolDn;
			}
		}

		#endregion
		#region Name property

		private string name;
		
		public string Name
		{
			get
			{
				return this.name;
			}
		}

		#endregion
		#region OwnerKey property

		private string ownerKey;
		
		public string OwnerKey
		{
			get
			{
				return this.ownerKey;
			}
		}

		#endregion
		#region OwnerTag property

		private string ownerTag;
		
		public string OwnerTag
		{
			get
			{
				return this.ownerTag;
			}
		}

		#endregion
		#region UseAnyDef property

		private string useAnyDef;
		
		public string UseAnyDef
		{
			get
			{
				return this.useAnyDef;
			}
		}

		#endregion



		#endregion




		#region meta
		/// <summary>
		/// One descriptor per attribute. AnyPKey and MembType carry the Naming access type, which
		/// matches the two values MakeRn builds the relative name from. Pattern strings and value
		/// lists describe the accepted text of the other attributes.
		/// </summary>
		public static readonly AciPropertyMeta AnyPKeyMeta = new AciPropertyMeta("AnyPKey", "anyPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MembTypeMeta = new AciPropertyMeta("MembType", "membType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"both","both_as_any","cons","cons_as_any","none","prov","prov_as_any"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Accepts a date-and-time text with an optional three-digit fraction and an optional
		/// +hh:mm offset; the value list adds the words defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UseAnyDefMeta = new AciPropertyMeta("UseAnyDef", "useAnyDef", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});


		/// <summary>
		/// Class descriptor holding the relative-name template, OutputOnly access, the child class
		/// names, the privileges and the property list. Each of the thirteen descriptors above
		/// appears in that list exactly once.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VzEpgAnyDef", "vzEpgAnyDef", "any-{[AnyPKey]}-type-{membType}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultDelegate", "HealthInst", "VzConsDef", "VzCtrctEntityDef", "VzProvDef"}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] {AnyPKeyMeta, DescrMeta, DnMeta, LcOwnMeta, MembTypeMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UseAnyDefMeta});



		#endregion

		#region AccessPrivilege

		public static string[] AccessPrivilege = {"admin", "tenant-security"};

		#endregion




		#region XML Utility methods

		/// <summary>
		/// Appends mo to the same child list that LoadFromXml fills, without setting mo's parent,
		/// unlike the constructors' two-way link.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		/// <summary>
		/// Writes the object of type VzEpgAnyDef to the writer on XmlWriteOption.All
		/// </summary>
		/// <param name="XmlWriter"></param>
		     public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        	{
            		// Uses vzEpgAnyDef, the XML name given in Meta, as the element name.
            		WriteXml(w, "vzEpgAnyDef", option);
        	}

		/// <summary>
		/// Writes the object of type VzEpgAnyDef to the Writer as an XML element.
		/// </summary> 
		/// <param name="XmlWriter"></param>
		/// <param name="localName">Top level tag name</param>
		/// <param name="option">XmlWriteOption type - All</param>

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // In Dirty mode a clean object writes nothing, not even its children. A dirty object
            // still gets an element, but every attribute below is gated on All, so that element
            // carries only what childWriteXml writes.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
				// XmlWriter writes a null value as an empty attribute, so a full write always
				// carries all fourteen attributes. xtraProperty entries are not written by this
				// method.
				w.WriteAttributeString("anyPKey", this.anyPKey);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("membType", this.membType);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
				// When rn is empty but dn is set, rn is derived from dn. The pattern counts
				// brackets with the balancing group d, matches from the start up to the last slash
				// outside any [ ] pair, and that prefix is removed. For example,
				// "uni/tn-a/any-[uni/tn-a/ctx-b]-type-prov" becomes
				// "any-[uni/tn-a/ctx-b]-type-prov".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("useAnyDef", this.useAnyDef);
            }
            // Children come after every attribute because XmlWriter accepts attributes only before
            // element content; option is passed on unchanged.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }


		/// <summary>
		/// Read from XmlReader. similar to (de)serialization
		/// </summary>
		/// <param name="XmlReader "></param>
		/// <param name="AciHandle "></param>

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element, because once it moves onto an
            // attribute IsEmptyElement no longer describes the element.
            bool hasChildren = !r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same handle is passed to
            // every child loaded below.
            SetHandle(Acihandle);
            // Attributes are visited in document order and copied into fields as-is; loading sets
            // no dirty bit.
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                switch (r.Name)
                {

                    case "anyPKey":
                        this.anyPKey = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "membType":
                        this.membType = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                    case "rn":
                        // The dn fallback sees dn only if the dn attribute came earlier in the
                        // element; when rn comes first, an empty rn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "useAnyDef":
                        this.useAnyDef = r.Value;
                        break;
                    default:
                        // Attributes with no matching field are kept in xtraProperty under a key
                        // produced by Utils.FirstCharUpper.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any value that fails to load is kept in xtraProperty instead of failing the
                    // whole load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so the method returns with the reader still
            // on the last attribute.
            if (!hasChildren)
				return;

            // Each child element is created by tag name through ClassFactory, added to child, and
            // left to load its own attributes and subtree. The loop relies on that child load
            // consuming up to the child's own end tag, so that the next EndElement seen here is
            // this element's closing tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
		#endregion
        
        
		#region Rn

		/// <summary>
		/// Returns the RN for the VzEpgAnyDef class.
		/// Builds the full RN from preceding parent(s) 
		///  and this class's parameters
		/// </summary>
		/// <returns>String representing the RN </returns>
		public override string MakeRn()
        {
            // For example, anyPKey "k1" and membType "prov" give "any-[k1]-type-prov"; null values
            // format as empty text. Neither the rn field nor dn is consulted.
            return string.Format("any-[{0}]-type-{1}", this.anyPKey, this.membType);
        }

		/// <summary>
		/// Parent DN for this class
		/// </summary>
		/// <returns>None</returns>
		public string MakePDn()
		{
			// Returns the fixed text "None" regardless of the parent set by the constructors.
			return string.Format("None");
		}

		#endregion
    }


	
}
