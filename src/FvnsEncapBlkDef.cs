using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	/// <summary>
	/// <para>A class representing the MO fvnsEncapBlkDef in the ACI model.</para>
	/// <para>
	/// @argument from : Create of [from] specified with <i>vlan</i> type will create a <i>vlanInstP</i> under <i>fvnsVlanInstP</i> with the same <i>descr</i> and <i>name</i> as this object has. From each <i>vlanInstP</i>, an <i>eplgVlanInstPD</i> will be created for each <i>l3extRsPathL3OutAtt</i> and <i>l2extRsPathL2OutAtt</i> under <i>l3extOut</i> or <i>l2extOut</i> that is linked to <i>fvAEPg</i> where <i>descr</i> of <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i> matches with the <i>descr</i> of <i>fvAEPg</i>. This will allow the same interface to be used on multiple encap blocks per <i>API verFormat element</i> in <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i>. An <i>eplgVlanInstPD</i> will be created for <i>infraRsAccBaseGrp</i> and <i>infraHPathS</i> of any <i>vlanInstP</i>. This is done to ensure backwards compatibility.
	/// Create of [from] specified with <i>vxlan</i> type will create a <i>vxlanInstP</i> under <i>fvnsVxlanInstP</i> with the same <i>descr</i> and <i>name</i> as this object has. From each <i>vxlanInstP</i>, an <i>eplgVlanInstPD</i> will be created for each <i>l3extRsPathL3OutAtt</i> and <i>l2extRsPathL2OutAtt</i> under <i>l3extOut</i> or <i>l2extOut</i> that is linked to <i>fvAEPg</i> where <i>descr</i> of <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i> matches with the <i>descr</i> of <i>fvAEPg</i>. This will allow the same interface to be used on multiple encap blocks per <i>API verFormat element</i> in <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i>. An <i>eplgVlanInstPD</i> will be created for <i>infraRsAccBaseGrp</i> and <i>infraHPathS</i> of any <i>vxlanInstP</i>. This is done to ensure backwards compatibility.
	/// Create of [from] specified with <i>nvgre</i> type will create a <i>nvgreInstP</i> under <i>fvnsNvgreInstP</i> with the same <i>descr</i> and <i>name</i> as this object has. From each <i>nvgreInstP</i>, an <i>eplgVlanInstPD</i> will be created for each <i>l3extRsPathL3OutAtt</i> and <i>l2extRsPathL2OutAtt</i> under <i>l3extOut</i> or <i>l2extOut</i> that is linked to <i>fvAEPg</i> where <i>descr</i> of <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i> matches with the <i>descr</i> of <i>fvAEPg</i>. This will allow the same interface to be used on multiple encap blocks per <i>API verFormat element</i> in <i>l3extRsPathL3OutAtt</i> or <i>l2extRsPathL2OutAtt</i>. An <i>eplgVlanInstPD</i> will be created for <i>infraRsAccBaseGrp</i> and <i>infraHPathS</i> of any <i>nvgreInstP</i>. This is done to ensure backwards compatibility.
	/// Create of [from] specified with <i>unknown</i> is not a valid option.
	/// ![Valid on fvnsVlanInstP, fvnsVxlanInstP, fvnsNvgreInstP](../../../wiki-images/class-fvnsEncapBlkDef.png)
	/// </para>
	/// </summary>
	public class FvnsEncapBlkDef : ManagedObject 
	{
		private static Dictionary<String, int> _alphanumOrder;

		/// <summary>
		/// Bits 1u, 2u, 4u and 8u are reserved for dn, rn, status and the extra attributes tested
		/// in WriteXml. The fields of this class use 16u through 128u.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;
		private const uint FLD_MASK0_FROM = 32u;
		private const uint FLD_MASK0_NAME = 64u;
		private const uint FLD_MASK0_TO = 128u;
		/// <summary>
		/// Equals all eight flags combined, matching the 0xff that MarkDirty writes.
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
				// A value that fails the description pattern throws ValidationException before the
				// mask or the field changes. A null value is accepted by the RegularExpression
				// attribute.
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
				// No validation is done here. The value is stored and flagged without checking it
				// against FromMeta's pattern.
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
				// Validation comes first, so a rejected name leaves both the dirty mask and the
				// stored name untouched.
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
				// Only the dirty flag is set. The ToMeta pattern is not enforced on assignment.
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


		/// <summary>
		/// Differs from FvnsEncapBlk, which lists "access-connectivity-l2". The same pair appears
		/// in Meta below and must be kept in step with it.
		/// </summary>
		public static String[] AccessPrivilege = { "access-connectivity-l1", "admin" };

		/// <summary>
		/// Meta information for class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvnsEncapBlkDef", "fvnsEncapBlkDef", "deffrom-{[From]}-to-{[To]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { FvnsEncapBlkDef.DescrMeta, FvnsEncapBlkDef.DnMeta, FvnsEncapBlkDef.FromMeta, FvnsEncapBlkDef.LcOwnMeta, FvnsEncapBlkDef.ModTsMeta, FvnsEncapBlkDef.NameMeta, FvnsEncapBlkDef.RnMeta, FvnsEncapBlkDef.StatusMeta, FvnsEncapBlkDef.ToMeta, FvnsEncapBlkDef.UidMeta });

			
		/// <summary>
		/// Constructor for FvnsEncapBlkDef class.
		/// </summary>
		/// <remarks>
		/// Constructor for defining a Mo, but defers adding the Mo to any tree structure
		/// </remarks>
		public FvnsEncapBlkDef() 
		{
		}
		/// <summary>
		/// Constructor for FvnsEncapBlkDef class.
		/// </summary>
		/// <param name="pMo">
		/// Parent of this Managed Object. Instance of ManagedObject it can be one of the Mo instance.
		/// The Dn of this Mo is named with below relation as in model.
		/// </param>
		/// <remarks>
		/// Constructor for defining a new Mo under a parent
		/// </remarks>
		public FvnsEncapBlkDef(ManagedObject pMo) 
		{
			// The parent is recorded first, then the parent adds this object to its own
			// collection.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Constructor for FvnsEncapBlkDef class.
		/// </summary>
		/// <remarks>
		/// Constructor for defining a new Mo ,under a parent and with minimal information required for naming it
		/// </remarks>
                

		public FvnsEncapBlkDef(ManagedObject pMo, 
			String from, 
			String to) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			
			// Direct field writes skip the setters, so from and to are not marked dirty by this
			// constructor.
			this.from = from;
			this.to = to;
		}



		/// <summary>
		/// Overiding MarkDirty function.
		/// </summary>
		public override void MarkDirty()
		{
			// Sets all eight bits, so a following Dirty write includes dn, rn, status, every field
			// and the extra attributes.
			dirtyMask0 = FLD_MASK0;

		}
		
		#region Child Add Function
		/// <summary>
		/// Adds the given Managed Object as a child of this FvnsEncapBlkDef.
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
			WriteXml(writer, "fvnsEncapBlkDef", option);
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
			// With the Dirty option and nothing changed, no element is written, and the children
			// are not visited either.
			if (option==WriteXmlOption.Dirty && !IsDirty()) return;
		
		
			writer.WriteStartElement(localName);
			// Read-only attributes are emitted only under All and are left out of both Dirty and
			// any other option.
			if (option == WriteXmlOption.All) writer.WriteAttributeString("childAction", childAction) /* readonly */;
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) writer.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) writer.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FROM) != 0) writer.WriteAttributeString("from", from);
			if (option == WriteXmlOption.All) writer.WriteAttributeString("lcOwn", lcOwn) /* readonly */;
			if (option == WriteXmlOption.All) writer.WriteAttributeString("modTs", modTs) /* readonly */;
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) writer.WriteAttributeString("name", name);
			// An empty rn falls back to the last path segment of dn. For example,
			// "a/b/deffrom-[vlan-1]-to-[vlan-5]" yields "deffrom-[vlan-1]-to-[vlan-5]". If dn is
			// empty too, rn is written as it is.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) writer.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) writer.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TO) != 0) writer.WriteAttributeString("to", to);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) writer.WriteAttributeString("uid", XmlConvert.ToString(uid)) /* readonly */;
			// All extra attributes share the single 8u flag, so they are emitted as a group.
			if(option!=WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) 
			{
    			foreach(String key in xtraProperty.Keys)
    			{
                    // Reverses the upper-casing applied when the attributes were loaded, so the
                    // original attribute name is restored on output.
                    writer.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
    			}
			}
			// Runs before WriteEndElement so that the children's XML is nested inside this
			// element.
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
			// Read while the reader is still on the element node. After MoveToNextAttribute, the
			// value would describe an attribute instead.
			bool isEmptyElement = reader.IsEmptyElement;
			SetHandle(Acihandle);
			while (reader.MoveToNextAttribute())
			{
                try 
                {
                    // Values go straight into the fields, with no setter validation and no change
                    // to dirtyMask0.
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
                            // Uses dn only if the dn attribute came earlier in the element.
                            // Otherwise the fallback finds dn empty and keeps the empty value.
                            this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                        	break;
                        case "status":
                            this.status = reader.Value;
                        	break;
                        case "to":
                            this.to = reader.Value;
                        	break;
                        case "uid":
                            // Text that XmlConvert cannot turn into a ushort throws, and the catch
                            // below stores it as the extra attribute "Uid".
                            this.uid = XmlConvert.ToUInt16(reader.Value);
                        	break;
                        default:
        	            	// Unknown attributes are kept under the upper-cased key, so they
        	            	// survive a round trip through WriteXml.
        	            	xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                        	break;
                    }
                }
                catch 
                {
                	// Catches conversion failures and keeps the raw value instead of aborting the
                	// load.
                	xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;    
                }
			}
			// Returning here stops the child loop from reading past a self-closing element into
			// the nodes after it.
			if (isEmptyElement) return;
			while (reader.Read())
			{
				// Ends at this element's own closing tag. Nested end tags are consumed by each
				// child's LoadFromXml before control returns here.
				if (reader.NodeType == XmlNodeType.EndElement) return;
				// Only element nodes become children. Text, whitespace and comments are passed
				// over.
				if (reader.NodeType != XmlNodeType.Element) continue;
					// The tag name picks the class to create. The child is added to the list
					// before its own attributes and children are read.
					var child = (AciBase)ClassFactory.CreateObject(reader.Name);
					this.child.Add(child);
					child.LoadFromXml(reader, Acihandle);
			}
		}

		#endregion // Serialize/Deserialize

		#region NameRn Function

        public override string MakeRn()
        {
			// Must match the "deffrom-{[From]}-to-{[To]}" pattern in Meta. For from "vxlan-5000"
			// and to "vxlan-5100", the result is "deffrom-[vxlan-5000]-to-[vxlan-5100]".
			return string.Format("deffrom-[{0}]-to-[{1}]", from, to);
        }
        public string MakePDn()
        {
            return string.Format("None");
        }
		#endregion // NameRn Function
	}
}
