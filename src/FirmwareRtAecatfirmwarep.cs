using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	///<summary>
	///A class that represents the most current state of the Target Entity relative to Relation mapped to Catalog Firmware Repository in a real time scenario.
    ///This is auto generated class, please do not modify.
    ///Changing this might break your application.
	///</summary>
	public class FirmwareRtAecatfirmwarep : ManagedObject
	{
		///<summary>
		///Property Initialization
		///</summary>
		private string childAction;
		/// <summary>
		/// These fields are filled only by LoadFromXml or, for tDn, by the constructor. No public
		/// setter exists, which matches the read-only and naming access types declared in the meta
		/// section.
		/// </summary>
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		/// <summary>
		/// Four low bits set (15 is binary 1111). MarkDirty stores this whole value, so every
		/// tracked field counts as changed at once.
		/// </summary>
		private const uint FLD_MASK0 = 15;
        
        ///<summary>
        ///Gets or sets access privilege for FirmwareRtAecatfirmwarep
        ///</summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

		///<summary>
        ///FirmwareRtAecatfirmwarep class constructor
        ///</summary>
		public FirmwareRtAecatfirmwarep():base()
		{
		}

		///<summary>
        ///FirmwareRtAecatfirmwarep class constructor with parent
        ///</summary>
        public FirmwareRtAecatfirmwarep(ManagedObject pMo):base()
		{
            // The parent is recorded on this object before this object is added to the parent's
            // children, so the link exists in both directions once the constructor returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
		}

		///<summary>
		///FirmwareRtAecatfirmwarep class constructor with parent and target Distinguished Name
		///</summary>
		public FirmwareRtAecatfirmwarep(ManagedObject pMo, string tDn):base()
		{
    		SetParentManagedObject(pMo);
    		pMo.AddManagedObject(this);
			// tDn is the only naming value. It is assigned after the object is already attached to
			// its parent. MakeRn reads it, so a null tDn gives the name "rtpolAecatfirmwarep-[]".
			this.tDn = tDn;
		}
        
        ///<summary>
        ///Sets Current property mask on object.
        ///</summary>
		public override void MarkDirty()
		{
			// This is an assignment, not an OR, so it replaces any bits set earlier rather than
			// adding to them.
			dirtyMask0 = FLD_MASK0;
		}

		///<summary>
		///ChildAction Property Accessor
		///Property name - childAction
		///DisplayName - 
		///Indicates to the APIC Controller to take a configuration action.
		///If a value is not specified in a POST communication, the default value of none is assumed.
		///	<b>none</b> <br>Indicates that no action should be taken on any child objects.<br>
		///	<b>deleteNonPresent</b> <br>Indicates that the child objects in the request should be the configuration after the POST command is processed. Any child objects in the configuration but not in the POST payload will be removed. Specify this setting if you do not want every object to have to be specified.<br>
		///	<b>ignore</b> <br>Indicates that any child objects in the request will be ignored.<br>
		///</summary>
		protected internal string ChildAction {
			get { return this.childAction; } 
		}
        
        
        ///<summary>
		///LcOwn (read-only) Property Accessor
		///Property name - lcOwn.
		///Indicates whether the object was created by the system or by an administrator.
		///If this attribute's value is other than local, the managed object cannot be modified.
		///	<b>local</b> <br>Indicates local ownership, an administrator created the object.<br>
		///	<b>policy</b> <br>Process by which the system upgrades.<br>
		///	<b>replica</b> <br>Object targets of the configuration population.<br>
		///	<b>resolveOnBehalf</b> <br>Software unable to resolve managed object ownership.<br>
		///	<b>implicit</b> <br>Object and Children targets of the configuration population.<br>
		///	<b>policyResolve</b> <br>Policy ownership is not the same with parents<br>
		///	<b>policyImplicit</b> <br>Same Policy ownership for MO and children<br>
		///	<b>replicaImplicit</b> <br>Replica ownership for children<br>
		///	<b>role</b> <br>managed object as part of role ownership model.<br>
		///	<b>roleChild</b> <br>children of managed object as part of role ownership model.<br>
		///</summary>
		public string LcOwn
		{
			get {
				return this.lcOwn; 
			}
		}

		///<summary>
		///ModTs (read-only) Property Accessor
		///Property name - modTs.
		///The modification time of the Managed Object(MO).
		///</summary>
		public string ModTs
		{
			get {
				return this.modTs; 
			}
		}

		///<summary>
		///TCl (read-only) Property Accessor
		///Property name - tCl.
		///	<b>unspecified</b> <br>Target Class is Unspecified.<br>
		///	<b>defaultValue</b> <br>Indicates the default behavior.<br>
		///	<b>polDefRelnHolder</b> <br>RtPolCatFirmware is apriliated to catalog firmware policy.<br>
		///</summary>
		public string TCl
		{
			get {
				return this.tCl; 
			}
		}

		///<summary>
		///TDn Property Accessor
		///Property name - tDn.
		///Target Managed Object Distinguished Name attribute with relation to another Managed Object.
		///</summary>
		public string TDn
		{
			get { return this.tDn; } 
		}

		///<summary>
		///Add child Managed Object
		///</summary>
		public void AddChild(ManagedObject mo)
		{
		    // The cast throws InvalidCastException when the argument is a ManagedObject that is
		    // not an AciBase.
		    this.child.Add((AciBase)mo);
		}
        
        ///<summary>
        ///Writes all properties and Managed Objects under this MO into Xml Stream.
        ///</summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		    WriteXml(w, "firmwareRtAecatfirmwarep", option);
		}
        
        ///<summary>
        ///Writes dirty properties and Managed Objects under this MO into Xml Stream.
        ///</summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    // With the Dirty option and a clean object, nothing is written, not even the element
		    // or its children.
		    if (option == WriteXmlOption.Dirty && !IsDirty())
		    {
		        return;
		    }
			w.WriteStartElement(localName);
			// Every attribute is written only for the All option. A Dirty write of a dirty object
			// therefore emits the bare element plus whatever the children write.
			if (option == WriteXmlOption.All)
			{
			  w.WriteAttributeString("childAction", this.childAction);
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
			  w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
			  // When rn is empty but dn is known, the text after the last slash of dn is used. For
			  // example, dn "a/b/c" gives rn "c".
			  w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)  && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
			  w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
			  w.WriteAttributeString("tCl", this.tCl);
			}
			if (option == WriteXmlOption.All)
			{
			  w.WriteAttributeString("tDn", this.tDn);
			}

			// Children are written inside this element, before the end tag closes it.
			childWriteXml(w, option);
			w.WriteEndElement();
 		}
        
        ///<summary>
        ///Processes All Attributes and Managed Object data provided in Xml Reader
        ///</summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
		    // This is read before moving onto the attributes, because IsEmptyElement reports on
		    // the current node and is false once the reader sits on an attribute.
		    bool isempty = r.IsEmptyElement;
		    SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "rn":
						// This depends on dn having been read already. If the rn attribute comes
						// before dn in the element, an empty rn stays empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

					default:
						// Unknown attributes are kept rather than dropped, under their name with
						// the first character in upper case. For example, "fooBar" is stored as
						// "FooBar".
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
						break;
					}
				}
				catch
				{
					// Any exception raised while handling an attribute sends its raw value to the
					// same extra-property store instead of ending the load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			} 
            // A self-closing element has no content and no end tag. Reading further would consume
            // the following sibling.
            if (isempty) { return; }
			while (r.Read())
			{
				// Nested children consume their own end tags, so the first EndElement seen here
				// belongs to this element and ends the load.
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element) { continue; }
    			AciBase mo = ClassFactory.CreateObject(r.Name);
				// The child is attached before it loads, so it is kept even if its own load is
				// partial.
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
        
        ///<summary>
        ///Returns relative distinguised Name of MO
        ///</summary>
		public override string MakeRn() {
			// For example, tDn "X" gives "rtpolAecatfirmwarep-[X]". This follows the same template
			// as the rn pattern in Meta.
			return string.Format("rtpolAecatfirmwarep-[{0}]", tDn);
		}
		
		///<summary>
		///Returns parent MO's Distinguished Name
		///</summary>
        public string MakePDn()
        {
			// This is a fixed parent path that does not depend on tDn or on the object's own dn.
			return string.Format("uni/fabric/catfwpol");
        }
		#region Meta Information
		///<summary>
        ///This method returns Managed Object(MO)'s metaInfo
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		///<summary>
        ///This method returns Managed Object(MO)'s metaInfo
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		///<summary>
        ///This method returns Managed Object(MO)'s metaInfo
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		///<summary>
        ///This method returns Managed Object(MO)'s metaInfo
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		///<summary>
        ///This method returns Managed Object(MO)'s metaInfo
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		///<summary>
        ///This method returns Managed Object(MO)'s metaInfo
        ///</summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue", "polDefRelnHolder", "unspecified"}, new string[]{"0-4294967295"});
		///<summary>
        ///This method returns Managed Object(MO)'s metaInfo
        ///</summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	
		///<summary>
        ///This method returns Managed Object(MO)'s project specific metaInformation
        ///</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRtAecatfirmwarep", "firmwareRtAecatfirmwarep", "rtpolAecatfirmwarep-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        #endregion
	}
}
