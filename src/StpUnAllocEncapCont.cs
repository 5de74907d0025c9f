using System;
namespace Calranex.Aci {
	/// <summary>
	/// StpUnprov Encaps Container.
	/// </summary>
	/// <remarks>
	/// A class representing relationships to existing children of type StpUnAllocEncapCont according to the following model: <newpara/>
	/// <list type="bullet"> <listheader><term> Package </term><description> ACI-INFRA </description></listheader></list><para/> <list type="bullet"> <listheader><term> Target Relationships </term><description><see cref="Calranex.Aci.FaultDelegate" /><br/><see cref="Calranex.Aci.StpUnAllocEncapBlkDef" /><br/></description></listheader></list><para/> <list type="bullet"> <listheader><term> Label </term><description> Not Mapped to any Functional Area: </description></listheader></list><para/> <summary>
	///             Local administrative state. On startup ACI reads either the Fabric Infra
	/// Vlan Pool block (for system Vlans) or the Fabric Access Vlan Pool block
	/// (for user objects).
	///           </summary><para/> <list type="bullet"> <listheader><term> Naming Properties </term></listheader><item><term> infraPKey </term><description> StPIngress allocated encapsulations. ACI allocates VLAN-IDs that are outside the default VLAN range or VLAN pool range for resources that are deployed on a port and that use STP. By default, these allocated encaps use a unique VLAN-ID in the 3501 - 3600 range when VLAN scope is per-port, the  maximum number of encaps per port cannot be more than 100.
	///     </description></item></list><para/> 
	/// </remarks>
	public class StpUnAllocEncapCont : ManagedObject {
				/// <summary>
				/// Parameterless form leaves the object detached from any parent and every field at
				/// its default; used by ClassFactory before LoadFromXml fills it in.
				/// </summary>
				public StpUnAllocEncapCont() { 
		}

				/// <summary>
				/// The parent link is set before registering with the parent, so the parent sees a
				/// child that already points back to it. pMo must not be null.
				/// </summary>
				public StpUnAllocEncapCont(ManagedObject pMo) { 
			SetParentManagedObject(pMo); 
	 		pMo.AddManagedObject(this); 
		}

				/// <summary>
				/// Same as the parent-only form, then sets the naming key that MakeRn puts inside
				/// the brackets.
				/// </summary>
				public StpUnAllocEncapCont(ManagedObject pMo, System.String infraPKey) { 
			SetParentManagedObject(pMo); 
	 		pMo.AddManagedObject(this); 
			this.infraPKey = infraPKey; 
		}

				/// <summary>
		/// External objects that are allowed to particpate in the relations.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// Property AllocSize.
		/// </summary>
		public static readonly AciPropertyMeta AllocSizeMeta = new AciPropertyMeta("AllocSize", "allocSize", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property Descr.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property Dn.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property InfraPKey.
		/// </summary>
		public static readonly AciPropertyMeta InfraPKeyMeta = new AciPropertyMeta("InfraPKey", "infraPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property LastAssigned.
		/// </summary>
		public static readonly AciPropertyMeta LastAssignedMeta = new AciPropertyMeta("LastAssigned", "lastAssigned", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property LcOwn.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Property ModTs.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Property Name.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property OwnerKey.
		/// </summary>
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property OwnerTag.
		/// </summary>
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property Rn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property Size.
		/// </summary>
		public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property Status.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StpUnAllocEncapCont", "stpUnAllocEncapCont", "unallocencap-{[InfraPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate", "StpUnAllocEncapBlkDef" }, new string[] { "admin" }, new AciPropertyMeta[] {AllocSizeMeta, DescrMeta, DnMeta, InfraPKeyMeta, LastAssignedMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, SizeMeta, StatusMeta});
		


		/// <summary>
		/// Backing fields have no setters; they are filled only by LoadFromXml or the constructor,
		/// so from client code this object is read-only.
		/// </summary>
		private uint allocSize;
		private string childAction;
		private string descr;
		private string infraPKey;
		private uint lastAssigned;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private uint size;
		/// <summary>
		/// Mask value 15 sets the four low bits, so MarkDirty flags the object as dirty for a
		/// Dirty-mode write regardless of which field changed.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Replaces the mask outright instead of OR-ing into it, so any earlier per-field bits are
		/// overwritten by the fixed mask.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public uint AllocSize {
			get { return this.allocSize; }
		}

		protected internal string ChildAction {
			get { return this.childAction; }
		}

		public string Descr {
			get { return this.descr; }
		}

		public string InfraPKey {
			get { return this.infraPKey; }
		}

		public uint LastAssigned {
			get { return this.lastAssigned; }
		}

		public string LcOwn {
			get { return this.lcOwn; }
		}

		public string ModTs {
			get { return this.modTs; }
		}

		public string Name {
			get { return this.name; }
		}

		public string OwnerKey {
			get { return this.ownerKey; }
		}

		public string OwnerTag {
			get { return this.ownerTag; }
		}

		public uint Size {
			get { return this.size; }
		}

		// Method
		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException if mo is not an AciBase. The child is appended
			// without duplicate checking.
			this.child.Add((AciBase) mo);
		}
		public override void WriteXml(System.Xml.XmlWriter xw,  WriteXmlOption option = WriteXmlOption.All ) { 
			this.WriteXml(xw, "stpUnAllocEncapCont",option);
		}

		/// <summary>
		/// In Dirty mode a clean object writes nothing at all, not even an empty element, so its
		/// children are skipped too. A dirty object in Dirty mode writes a bare element with no
		/// attributes, since every attribute is gated on All, and then its children.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter xw, string localName, WriteXmlOption option = WriteXmlOption.All ) { 
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;

			xw.WriteStartElement(localName); 
			// The uint fields are written through XmlConvert so the text is culture-invariant and
			// reads back with XmlConvert.ToUInt32.
			if((option== WriteXmlOption.All))xw.WriteAttributeString("allocSize", System.Xml.XmlConvert.ToString( this.allocSize));
			if((option== WriteXmlOption.All))xw.WriteAttributeString("childAction", this.childAction);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("descr", this.descr);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("dn", this.dn);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("infraPKey", this.infraPKey);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("lastAssigned", System.Xml.XmlConvert.ToString( this.lastAssigned));
			if((option== WriteXmlOption.All))xw.WriteAttributeString("lcOwn", this.lcOwn);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("modTs", this.modTs);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("name", this.name);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("ownerKey", this.ownerKey);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("ownerTag", this.ownerTag);
			// When rn is empty but dn is set, rn is taken as everything after the last slash of
			// dn, e.g. dn "a/b/unallocencap-[k]" gives "unallocencap-[k]".
			if((option== WriteXmlOption.All))xw.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ?  System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("size", System.Xml.XmlConvert.ToString( this.size));
			if((option== WriteXmlOption.All))xw.WriteAttributeString("status", this.status);
			// Children are written inside this element, before it is closed.
			childWriteXml(xw,option);
			xw.WriteEndElement(); 
		}

		public override void LoadFromXml(System.Xml.XmlReader reader,  AciHandle Acihandle = null) { 
			// IsEmptyElement must be read before moving onto the attributes, because after
			// MoveToNextAttribute the reader sits on an attribute node and the property no longer
			// describes the element.
			bool isEmptyElement = reader.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Attributes are taken in document order. The rn fallback below only works if dn came
			// before rn.
			while(reader.MoveToNextAttribute()) {
				try {
					switch(reader.Name)  {
				case "allocSize":
					// A value that is not a valid uint throws here, and the catch below stores the
					// raw text in xtraProperty instead, so allocSize keeps its previous value.
					this.allocSize = System.Xml.XmlConvert.ToUInt32(reader.Value);
					break;
				case "childAction":
					this.childAction = reader.Value;
					break;
				case "descr":
					this.descr = reader.Value;
					break;
				case "dn":
					this.dn = reader.Value;
					break;
				case "infraPKey":
					this.infraPKey = reader.Value;
					break;
				case "lastAssigned":
					this.lastAssigned = System.Xml.XmlConvert.ToUInt32(reader.Value);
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
				case "ownerKey":
					this.ownerKey = reader.Value;
					break;
				case "ownerTag":
					this.ownerTag = reader.Value;
					break;
				case "rn":
					this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(this.dn) ?  System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): reader.Value;
					break;
				case "size":
					this.size = System.Xml.XmlConvert.ToUInt32(reader.Value);
					break;
				case "status":
					this.status = reader.Value;
					break;
					default:
						// Unknown attributes are kept under the name with its first letter
						// upper-cased.
						this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(reader.Name), reader.Value);
						break;
					}
				}
				catch   {
					this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(reader.Name)] = reader.Value;
				}
			}
			// A self-closing element has no end tag, so reading on would consume the parent's
			// following nodes.
			if (isEmptyElement) return;
			// Each child element is created by tag name and parses its own subtree. Text and other
			// node kinds are skipped, and the first end tag reached ends this element.
			while(reader.Read()) {
				if (reader.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if (reader.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase child = ClassFactory.CreateObject(reader.Name);
				this.child.Add(child);
				child.LoadFromXml(reader,Acihandle);
				}
			}

		public override string MakeRn() {
			 // Produces e.g. "unallocencap-[eth1/1]" for infraPKey "eth1/1"; a null key gives
			 // "unallocencap-[]".
			 return string.Format("unallocencap-[{0}]", this.infraPKey);
		}

		public string MakePDn() { return string.Format(""); }
	}
}
