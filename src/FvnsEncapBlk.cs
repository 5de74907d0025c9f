using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	/// <summary>
	/// <para>A class representing the MO fvnsEncapBlk in the ACI model.</para>
	/// <para>
	/// @argument from : Create of [from] specified with <i>vlan</i> type will create a <i>vlanInstP</i> under <i>fvnsVlanInstP</i> with the same <i>descr</i> and <i>name</i> as this object has. From each <i>vlanInstP</i>, an <i>eplgVlanInstPD</i> will be created for each <i>l3extRsPathL3OutAtt</i> and <i>l2extRsPathL2OutAtt</i> under <i>l3extOut</i> or <i>l2extOut</i> that is linked to <i>fvAEPg</i> where <i>descr</i> of <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i> matches with the <i>descr</i> of <i>fvAEPg</i>. This will allow the same interface to be used on multiple encap blocks per <i>API verFormat element</i> in <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i>. An <i>eplgVlanInstPD</i> will be created for <i>infraRsAccBaseGrp</i> and <i>infraHPathS</i> of any <i>vlanInstP</i>. This is done to ensure backwards compatibility.
	/// Create of [from] specified with <i>vxlan</i> type will create a <i>vxlanInstP</i> under <i>fvnsVxlanInstP</i> with the same <i>descr</i> and <i>name</i> as this object has. From each <i>vxlanInstP</i>, an <i>eplgVlanInstPD</i> will be created for each <i>l3extRsPathL3OutAtt</i> and <i>l2extRsPathL2OutAtt</i> under <i>l3extOut</i> or <i>l2extOut</i> that is linked to <i>fvAEPg</i> where <i>descr</i> of <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i> matches with the <i>descr</i> of <i>fvAEPg</i>. This will allow the same interface to be used on multiple encap blocks per <i>API verFormat element</i> in <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i>. An <i>eplgVlanInstPD</i> will be created for <i>infraRsAccBaseGrp</i> and <i>infraHPathS</i> of any <i>vxlanInstP</i>. This is done to ensure backwards compatibility.
	/// Create of [from] specified with <i>nvgre</i> type will create a <i>nvgreInstP</i> under <i>fvnsNvgreInstP</i> with the same <i>descr</i> and <i>name</i> as this object has. From each <i>nvgreInstP</i>, an <i>eplgVlanInstPD</i> will be created for each <i>l3extRsPathL3OutAtt</i> and <i>l2extRsPathL2OutAtt</i> under <i>l3extOut</i> or <i>l2extOut</i> that is linked to <i>fvAEPg</i> where <i>descr</i> of <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i> matches with the <i>descr</i> of <i>fvAEPg</i>. This will allow the same interface to be used on multiple encap blocks per <i>API verFormat element</i> in <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i>. An <i>eplgVlanInstPD</i> will be created for <i>infraRsAccBaseGrp</i> and <i>infraHPathS</i> of any <i>nvgreInstP</i>. This is done to ensure backwards compatibility.
	/// Create of [from] specified with <i>unknown</i> is not a valid option.
	/// ![Valid on fvnsVlanInstP, fvnsVxlanInstP, fvnsNvgreInstP](../../../wiki-images/class-fvnsEncapBlk.png)
	/// </para>
	/// </summary>
	public class FvnsEncapBlk : ManagedObject 
	{
		private static Dictionary<String, int> _alphanumOrder;

		/// <summary>
		/// The low four bits of dirtyMask0 belong to shared fields that WriteXml tests directly: 1u
		/// dn, 2u rn, 4u status, 8u the extra attributes. The per-field flags here start at 16u so
		/// they never collide with those bits.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;
		private const uint FLD_MASK0_FROM = 32u;
		private const uint FLD_MASK0_NAME = 64u;
		private const uint FLD_MASK0_TO = 128u;
		/// <summary>
		/// Covers all eight bits, 1u through 128u, the same value MarkDirty assigns as 0xff.
		/// </summary>
		private const uint FLD_MASK0 = 255u;

		/// <summary>
		/// <para>Information about the creation of this managed object. The assignment of the fields in this property is described in the Usage section.</para>
		/// </summary>
		protected internal String ChildAction { get { return childAction; } }
		private String childAction;

		/// <summary>
		/// <para>Gets or sets the value of the <i>Descr</i> property. </para>
		/// <para>Property Info: [-unspecified,(0,128)]</para><para>The description of an encapsulation block.</para>
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public String Descr
		{
			get
			{
				return descr;
			}
			set 
			{
				// Validation runs before the dirty bit and the field are touched. A value that
				// fails the pattern throws ValidationException and leaves both unchanged. A null
				// value passes, because the RegularExpression attribute accepts null.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
		private String descr;

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// <para>Gets or sets the value of the <i>From</i> property. </para>
		/// <para>Property Info: [key,required,regex(unknown|vlan-[1-9][0-9]*|vxlan-[1-9][0-9]*|nvgre-[1-9][0-9]*)]</para><para>This property is part of the object key. Together with its parent block these properties designate the starting ID in an encapsulation block.</para>
		/// </summary>

		public String From
		{
			get
			{
				return from;
			}
			set 
			{
				// Unlike Descr and Name, this setter runs no validation. Any string is stored and
				// flagged dirty as given.
				dirtyMask0 |= FLD_MASK0_FROM;
				from = value;
			}
		}
		private String from;

		/// <summary>
		/// <para>Gets the value of the <i>LcOwn</i> property. </para>
		/// <para>Property Info: [read-only] [unspecified] [0-4294967295] <code>defaultValue, implicit, local, policy, replica, resolveOnBehalf</code></para><para>A tag that identifies the owner of the object. If a local user modifies the object, the tag changes from replicated to local.</para>
		/// </summary>

		public String LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		private String lcOwn;

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] {"0-4294967295"});

		/// <summary>
		/// <para>Gets the value of the <i>ModTs</i> property. </para>
		/// <para>Property Info: [read-only] [timestamp] [0-4294967295] <code>defaultValue, never</code></para><para>The time when the object was last modified. If a local user modifies the object, the time changes.</para>
		/// </summary>

		public String ModTs
		{
			get
			{
				return modTs;
			}
		}
		private String modTs;

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {"0-4294967295"});

		/// <summary>
		/// <para>Gets or sets the value of the <i>Name</i> property. </para>
		/// <para>Property Info: [-unspecified,(0,64)]</para><para>The name to use for the top level objects that will be created along with this encapsulation block. For details, refer to the description of the  property.</para>
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public String Name
		{
			get
			{
				return name;
			}
			set 
			{
				// Runs before the dirty bit is set, so a rejected name leaves the mask and the
				// stored value as they were.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		private String name;

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// <para>Gets or sets the value of the <i>To</i> property. </para>
		/// <para>Property Info: [key,required,regex(unknown|vlan-[1-9][0-9]*|vxlan-[1-9][0-9]*|nvgre-[1-9][0-9]*)]</para><para>This property is part of the object key. Together with its parent block these properties designate the ending ID in an encapsulation block.</para>
		/// </summary>

		public String To
		{
			get
			{
				return to;
			}
			set 
			{
				// Flags the field only. The key pattern in ToMeta is not checked at this point.
				dirtyMask0 |= FLD_MASK0_TO;
				to = value;
			}
		}
		private String to;

		/// <summary>
		/// <para>Gets the value of the <i>Uid</i> property. </para>
		/// <para>Property Info: [read-only] [scalar:16] [0-4294967295] <code>defaultValue, zero</code></para><para>This attribute has been deprecated.</para>
		/// </summary>

		public ushort Uid
		{
			get
			{
				return uid;
			}
		}
		private ushort uid;

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// <para>Meta information for the <i>Dn</i> property, the distinguished name (DN) of the Managed Object.</para>
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

		/// <summary>
		/// <para>Meta information for the <i>From</i> property.</para>
		/// </summary>

		public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// <para>Meta information for the <i>Rn</i> property, the relative name (RN) of the Managed Object within its parent Managed Object context.</para>
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

		/// <summary>
		/// <para>Meta information for the <i>Status</i> property.</para>
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// <para>Meta information for the <i>To</i> property.</para>
		/// </summary>

		public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] {"0-4294967295"});


		public static String[] AccessPrivilege = { "access-connectivity-l2", "admin" };

		/// <summary>
		/// Meta information for class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvnsEncapBlk", "fvnsEncapBlk", "from-{[From]}-to-{[To]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { FvnsEncapBlk.DescrMeta, FvnsEncapBlk.DnMeta, FvnsEncapBlk.FromMeta, FvnsEncapBlk.LcOwnMeta, FvnsEncapBlk.ModTsMeta, FvnsEncapBlk.NameMeta, FvnsEncapBlk.RnMeta, FvnsEncapBlk.StatusMeta, FvnsEncapBlk.ToMeta, FvnsEncapBlk.UidMeta });

			
		/// <summary>
		/// Constructor for FvnsEncapBlk class.
		/// </summary>
		/// <remarks>
		/// Constructor for defining a Mo, but defers adding the Mo to any tree structure
		/// </remarks>
		public FvnsEncapBlk() 
		{
		}
		/// <summary>
		/// Constructor for FvnsEncapBlk class.
		/// </summary>
		/// <param name="pMo">
		/// Parent of this Managed Object. Instance of ManagedObject it can be one of the Mo instance.
		/// The Dn of this Mo is named with below relation as in model.
		/// </param>
		/// <remarks>
		/// Constructor for defining a new Mo under a parent
		/// </remarks>
		public FvnsEncapBlk(ManagedObject pMo) 
		{
			// The parent link is set before the parent registers this object, so the child already
			// knows its parent when it is added.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Constructor for FvnsEncapBlk class.
		/// </summary>
		/// <remarks>
		/// Constructor for defining a new Mo ,under a parent and with minimal information required for naming it
		/// </remarks>
                

		public FvnsEncapBlk(ManagedObject pMo, 
			String from, 
			String to) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			
			// These assign the backing fields directly and bypass the setters, so this constructor
			// sets no dirty bits for from or to.
			this.from = from;
			this.to = to;
		}



		/// <summary>
		/// Overiding MarkDirty function.
		/// </summary>
		public override void MarkDirty()
		{
			// Marks every field, including dn, rn, status and extra attributes, so a Dirty write
			// emits the full attribute set.
			dirtyMask0 = FLD_MASK0;

		}
		
		#region Child Add Function
		/// <summary>
		/// Adds the given Managed Object as a child of this FvnsEncapBlk.
		/// </summary>
		/// <param name="mo">The child Managed Object</param>
		public void AddChild(ManagedObject mo)
		{ 
			child.Add(mo); 
		} 
	 
		#endregion  Child Add Function
		#region Serialize/Deserialize
		/// <summary>
		/// <para>Writes out the Managed Object instance as an XML subtree.</para>
		/// </summary>
		/// <param name="writer">
		/// <para>The XmlWriter to write the output into.</para>
		/// </param>
		/// <param name="option">
		/// <para>The options that determine what will be written from the instance of the Managed Object.</para>
		/// </param>
		public override void WriteXml(XmlWriter writer, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(writer, "fvnsEncapBlk", option);
		}
	
		/// <summary>
		/// <para>Writes out the Managed Object instance as an XML subtree.</para>
		/// </summary>
		/// <param name="writer">
		/// <para>The XmlWriter to write the output into.</para>
		/// </param>
		/// <param name="localName">
		/// <para>The "tag" to use for this object as it is written to XML.</para>
		/// </param>
		/// <param name="option">
		/// <para>The options that determine what will be written from the instance of the Managed Object.</para>
		/// </param>
		public override void WriteXml(XmlWriter writer, String localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element,
			// and its children are skipped with it.
			if (option==WriteXmlOption.Dirty && !IsDirty()) return;
		
		
			writer.WriteStartElement(localName);
			// The read-only attributes (childAction, lcOwn, modTs, uid) are written only with the
			// All option. They never appear in a Dirty write, whatever the mask holds.
			if (option == WriteXmlOption.All) writer.WriteAttributeString("childAction", childAction) /* readonly */;
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) writer.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) writer.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FROM) != 0) writer.WriteAttributeString("from", from);
			if (option == WriteXmlOption.All) writer.WriteAttributeString("lcOwn", lcOwn) /* readonly */;
			if (option == WriteXmlOption.All) writer.WriteAttributeString("modTs", modTs) /* readonly */;
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) writer.WriteAttributeString("name", name);
			// When rn is empty but dn is set, the rn is derived by stripping everything up to the
			// last slash of dn. For example,
			// "uni/infra/vlanns-[p]-static/from-[vlan-10]-to-[vlan-20]" gives
			// "from-[vlan-10]-to-[vlan-20]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) writer.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) writer.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TO) != 0) writer.WriteAttributeString("to", to);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) writer.WriteAttributeString("uid", XmlConvert.ToString(uid)) /* readonly */;
			// One bit, 8u, governs every extra attribute. They are all written together or not at
			// all.
			if(option!=WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) 
			{
    			foreach(String key in xtraProperty.Keys)
    			{
                    // Keys are stored with an upper-case first character and restored to lower
                    // case here, so an attribute read in as "fooBar" is written back as "fooBar".
                    writer.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
    			}
			}
			// Children are written inside this element, before it is closed, so they nest under it
			// in the XML tree.
			childWriteXml(writer, option);
			writer.WriteEndElement();
		}
		
		/// <summary>
		/// Deserialized form of an MO, from the instance of LoadFromXml. LoadFromXml is a generic function
		/// of System.Xml that calls the deserializer (.NET framework provided) for each underlying MO.
		/// </summary>
		/// <param name="reader">
		/// reader is an XmlReader instance that provides high-performance, read-only access to the XML data
		/// </param>
		/// <param name="Acihandle">
		/// AciHandle is an instance of AciBase. It defines the Handle for the Managed Information
		/// </param>
		public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null)
		{
			// This must be captured before moving to the attributes. Once the reader sits on an
			// attribute node, IsEmptyElement no longer describes the element.
			bool isEmptyElement = reader.IsEmptyElement;
			SetHandle(Acihandle);
			while (reader.MoveToNextAttribute())
			{
                try 
                {
                    // Attributes are assigned straight to the fields. Setter validation is skipped
                    // and no dirty bits are set by a load.
                    switch (reader.Name) {
                        case "childAction":
                            this.childAction = reader.Value;
                        	break;
                        case "descr":
                            this.descr = reader.Value;
                        	break;
                        case "dn":
                            this.dn = reader.Value;
                        	break;
                        case "from":
                            this.from = reader.Value;
                        	break;
                        case "lcOwn":
                            this.lcOwn = reader.Value;
                        	break;
                        case "modTs":
                            this.modTs = reader.Value;
                        	break;
                        case "name":
                            this.name = reader.Value;
                        	break;
                        case "rn":
                            // The dn fallback sees only a dn read earlier in this loop, so it
                            // depends on the order of attributes in the element.
                            this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                        	break;
                        case "status":
                            this.status = reader.Value;
                        	break;
                        case "to":
                            this.to = reader.Value;
                        	break;
                        case "uid":
                            // If this value is not a valid 16-bit unsigned number, the exception
                            // is caught below and the raw text is kept as an extra attribute named
                            // "Uid".
                            this.uid = XmlConvert.ToUInt16(reader.Value);
                        	break;
                        default:
        	            	// Unrecognised attributes are kept under their name with the first
        	            	// character upper-cased, and WriteXml emits them again.
        	            	xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                        	break;
                    }
                }
                catch 
                {
                	xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;    
                }
			}
			// A self-closing element has no children and no end tag. Reading further would consume
			// the siblings that follow it.
			if (isEmptyElement) return;
			while (reader.Read())
			{
				// The first end tag reached at this level is this element's own. Each child's
				// LoadFromXml consumes its own subtree down to its end tag.
				if (reader.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace and comment nodes between children are skipped.
				if (reader.NodeType != XmlNodeType.Element) continue;
					// The element name selects the child's class. The child is attached before it
					// loads, and it shares the same handle.
					var child = (AciBase)ClassFactory.CreateObject(reader.Name);
					this.child.Add(child);
					child.LoadFromXml(reader, Acihandle);
			}
		}

		#endregion // Serialize/Deserialize

		#region NameRn Function

        public override string MakeRn()
        {
			// The values are inserted as they stand, with no escaping. A null from or to produces
			// empty brackets, as in "from-[]-to-[]".
			return string.Format("from-[{0}]-to-[{1}]", from, to);
        }
        public string MakePDn()
        {
            return string.Format("None");
        }
		#endregion // NameRn Function
	}
}
