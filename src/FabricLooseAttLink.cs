/*
 * Represents one fabricLooseAttLink object, named by its pnicDn. The two-argument constructor
 * attaches the object to a parent and sets pnicDn, and MakeRn builds the relative name from that
 * value. LoadFromXml fills every field from XML attributes and creates children through
 * ClassFactory, and WriteXml writes the fields and the children back. Getter-only properties
 * expose the fields, which change only in the constructors and LoadFromXml. The static metadata
 * lists each property with its access type and value pattern, and PnicDn is the one marked Naming.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	/// <summary>
	/// This is FabricLooseAttLink class.
	/// </summary>

	public class FabricLooseAttLink:ManagedObject
	{
		/// <summary>
		/// These fields are stored exactly as read from XML. Only pnicDn can also come from a
		/// constructor.
		/// </summary>
		private string childAction;
		private string ctrlrDn;
		private string hostDn;
		private string lcOwn;
		private string modTs;
		private string name;
		private string pnicDn;
		
		/// <summary>
		/// 15 is binary 1111, the first four bits of dirtyMask0, and MarkDirty copies it whole.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		public FabricLooseAttLink():base()
		{
		
		}
		
		/// <summary>
		/// Constructs instance of FabricLooseAttLink and attaches it to its managed parent.
		/// </summary>
		/// <param > name = "pMo" >  Object of managed parent class to which the current instance should be attached</param >
	    public FabricLooseAttLink(ManagedObject pMo) : base() {
			// The parent is set before this object is added to pMo's children. pMo must not be
			// null, since its AddManagedObject is called.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Constructs instance of FabricLooseAttLink with the specified parameters.
		/// </summary>
		/// <param > name = "pnicDn" > (VersionMeta - 1.0(2j)) This corresponds to the name of the local identifier, e.g, ' 1/101/1/eth1/1' </param >
	    public FabricLooseAttLink(ManagedObject pMo, string pnicDn) : base() {
			// This uses the same attach order as the one-argument constructor. pnicDn is assigned
			// after the object is already in the parent's children, and MakeRn reads it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.pnicDn = pnicDn;
		}
		
		public override void MarkDirty() {
			// Any earlier mask value is overwritten with 15, not combined with it.
			dirtyMask0 = FLD_MASK0;
		}
			
		protected internal string ChildAction {
			get { return childAction;  }
		}
			
		
		public string CtrlrDn {
			get { return ctrlrDn;   }
		}
				
		
		public string HostDn {
			get { return hostDn;   }
		}
				
		
		public string LcOwn {
			get { return lcOwn;   }
		}
				
		
		public string ModTs {
			get { return modTs;   }
		}
				
		
		public string Name {
			get { return name;   }
		}
				
		
		public string PnicDn {
			get { return pnicDn;   }
		}
				
		// Method to add Child Managed Object
		public void AddChild(ManagedObject mo) {
		    // The cast throws if mo is not an AciBase.
		    child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
  			WriteXml(w, "fabricLooseAttLink", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
		{
			// A clean object in Dirty mode writes nothing at all, children included. With any
			// option other than All, only the bare element and its children are written.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("childAction", childAction);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("ctrlrDn", ctrlrDn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("dn", dn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("hostDn", hostDn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("lcOwn", lcOwn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("modTs", modTs);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("name", name);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("pnicDn", pnicDn);
 			// When rn is empty but dn is set, the last segment of dn is used, e.g. dn
 			// "x/y/lsattlink-[p]" gives "lsattlink-[p]". A slash inside the brackets does not
 			// split the name.
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("status", status);
 
			// Children are nested after the attributes, so this call must stay before
			// WriteEndElement.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
			
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is captured first, because after MoveToNextAttribute the reader is on an
			// attribute and IsEmptyElement no longer reports the element. A self-closing element
			// has no children to read.
			bool self = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name)
					{
					case "childAction":
						childAction = r.Value;
					    break;
					case "ctrlrDn":
						ctrlrDn = r.Value;
					    break;
					case "dn":
						dn = r.Value;
					    break;
					case "hostDn":
						hostDn = r.Value;
					    break;
					case "lcOwn":
						lcOwn = r.Value;
					    break;
					case "modTs":
						modTs = r.Value;
					    break;
					case "name":
						name = r.Value;
					    break;
					case "pnicDn":
						pnicDn = r.Value;
					    break;
					case "rn":
						// The dn fallback works only when dn was read before rn. If an empty rn
						// comes first, it stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					    break;
					case "status":
						status = r.Value;
					    break;
					default: 
						// An unrecognised attribute is stored with its first letter upper-cased,
						// so "fooBar" becomes "FooBar". If Add throws, the catch writes the value
						// through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					    break;
					}			
				} 
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			} 
			if (self ) return; 
			while(r.Read())
			{
			   // The first end tag met is this element's own, because each child's LoadFromXml
			   // consumes through its own end tag, as the loaders here do. Whitespace, text and
			   // other non-element nodes are skipped.
			   if (r.NodeType == XmlNodeType.EndElement) return;
			   if (r.NodeType != XmlNodeType.Element) continue;
			      AciBase ch = ClassFactory.CreateObject(r.Name);
			      child.Add(ch);
				  ch.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// This fills the lsattlink-{[PnicDn]} pattern from Meta. For example, "1/101/1/eth1/1"
		/// gives "lsattlink-[1/101/1/eth1/1]". A null PnicDn gives "lsattlink-[]", because
		/// string.Format prints null as empty.
		/// </summary>
		public override string MakeRn()
        {

            string Rn = string.Format("lsattlink-[{0}]", PnicDn);
            return Rn;
        }

	
		
		
		/// <summary>
		/// This returns the literal "None" whatever the fields hold.
		/// </summary>
		public string MakePDn()
		{

			String Rn = string.Format("None");
			return Rn;
		}
		
		
		public static string[] AccessPrivilege = {
			 "admin",
		};			
		
// Property Declarations Start		
		
		public static readonly AciPropertyMeta CtrlrDnMeta = new AciPropertyMeta("CtrlrDn", "ctrlrDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta HostDnMeta = new AciPropertyMeta("HostDn", "hostDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
 		/// <summary>
 		/// The pattern accepts up to 16 letters, digits, '-', '.', ':' or '_'. The pattern itself
 		/// has no anchors.
 		/// </summary>
 		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null, @"[\-\.:_a-zA-Z0-9]{0,16}",new string[]{}, new string[]{"0-4294967295"});
 		/// <summary>
 		/// This is the only Naming property here, and it matches the PnicDn placeholder in Meta's
 		/// pattern.
 		/// </summary>
 		public static readonly AciPropertyMeta PnicDnMeta = new AciPropertyMeta("PnicDn", "pnicDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		/// <summary>
 		/// The pattern allows up to three of created, modified and deleted joined by commas, for
 		/// example "created,modified".
 		/// </summary>
 		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
				
		/// <summary>
		/// Nine property metas are listed in name order. childAction has a field but no entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricLooseAttLink", "fabricLooseAttLink", "lsattlink-{[PnicDn]}" ,  Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{"admin",}, new AciPropertyMeta[]{ CtrlrDnMeta, DnMeta, HostDnMeta, LcOwnMeta, ModTsMeta, NameMeta, PnicDnMeta, RnMeta, StatusMeta });


// Property Declaration Ends

	}
}
