/*
 * Represents one fabricLooseLink object, named by a node DN and a port DN. The three-argument
 * constructor attaches it to a parent and stores both names, and MakeRn joins them into
 * lslink-[node]-[port]. LoadFromXml fills every field from XML attributes and builds child objects
 * through ClassFactory, and WriteXml writes the fields followed by the children. The fields change
 * only in the constructors and LoadFromXml. The static metadata marks NodeDn and PortDn as the
 * naming properties.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	/// <summary>
	/// This is FabricLooseLink class.
	/// </summary>

	public class FabricLooseLink:ManagedObject
	{
		/// <summary>
		/// These fields hold attribute text exactly as read. nodeDn and portDn can also come from
		/// the three-argument constructor.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		private string nodeDn;
		private string portDn;
		
		/// <summary>
		/// 15 sets bits 0 to 3 of dirtyMask0, and MarkDirty assigns it whole.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		public FabricLooseLink():base()
		{
		
		}
		
		/// <summary>
		/// Constructs instance of FabricLooseLink and attaches it to its managed parent.
		/// </summary>
		/// <param > name = "pMo" >  Object of managed parent class to which the current instance should be attached</param >
	    public FabricLooseLink(ManagedObject pMo) : base() {
			// The parent link is set before the object is registered with pMo. pMo must not be
			// null, since AddManagedObject is called on it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Constructs instance of FabricLooseLink with the specified parameters.
		/// </summary>
		/// <param > name = "nodeDn" > (VersionMeta - 1.0(2j)) The node MO DN </param >
		/// <param > name = "portDn" > (VersionMeta - 1.0(2j)) This corresponds to the interface DN, e.g. 'topology/pod-1/node-101/sys/phy-[eth1/1]' </param >
	    public FabricLooseLink(ManagedObject pMo, string nodeDn, string portDn) : base() {
			// This attaches in the same order as the one-argument constructor, then stores both
			// naming values that MakeRn reads.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.nodeDn = nodeDn;
			this.portDn = portDn;
		}
		
		public override void MarkDirty() {
			// This replaces whatever dirtyMask0 held with 15; it does not OR it in.
			dirtyMask0 = FLD_MASK0;
		}
			
		protected internal string ChildAction {
			get { return childAction;  }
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
				
		
		public string NodeDn {
			get { return nodeDn;   }
		}
				
		
		public string PortDn {
			get { return portDn;   }
		}
				
		// Method to add Child Managed Object
		public void AddChild(ManagedObject mo) {
		    // The cast throws if mo is not an AciBase.
		    child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
  			WriteXml(w, "fabricLooseLink", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
		{
			// In Dirty mode a clean object is skipped with its children. Outside All mode, no
			// attributes are written, only the element and its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("childAction", childAction);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("dn", dn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("lcOwn", lcOwn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("modTs", modTs);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("name", name);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("nodeDn", nodeDn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("portDn", portDn);
 			// When rn is empty the text after the last slash of dn outside brackets is used, so a
 			// slash inside a bracketed DN, such as "phy-[eth1/1]", stays in the name.
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("status", status);
 
			// Children are written as nested elements, so this call must precede WriteEndElement.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
			
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before moving onto attributes, where IsEmptyElement would no longer
			// describe the element. A self-closing element ends the load after its attributes.
			bool self = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name)
					{
					case "childAction":
						childAction = r.Value;
					    break;
					case "dn":
						dn = r.Value;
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
					case "nodeDn":
						nodeDn = r.Value;
					    break;
					case "portDn":
						portDn = r.Value;
					    break;
					case "rn":
						// The fallback from dn applies only if dn appeared before rn among the
						// attributes. Otherwise an empty rn is kept as is.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					    break;
					case "status":
						status = r.Value;
					    break;
					default: 
						// Other attribute names are stored with a capitalised first letter. If Add
						// throws, the indexer in the catch stores the value instead.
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
			   // This returns at the first end tag, which is this element's own, because each
			   // child's LoadFromXml reads through its own end tag, as these loaders do.
			   // Non-element nodes such as whitespace are skipped.
			   if (r.NodeType == XmlNodeType.EndElement) return;
			   if (r.NodeType != XmlNodeType.Element) continue;
			      AciBase ch = ClassFactory.CreateObject(r.Name);
			      child.Add(ch);
				  ch.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Example: nodeDn "topology/pod-1/node-101" and portDn
		/// "topology/pod-1/node-101/sys/phy-[eth1/1]" give
		/// "lslink-[topology/pod-1/node-101]-[topology/pod-1/node-101/sys/phy-[eth1/1]]". Every
		/// slash there sits inside brackets, nested two deep at the port. So when this is the last
		/// segment of a dn, the rn regex keeps it whole. Null values print as empty, giving
		/// "lslink-[]-[]".
		/// </summary>
		public override string MakeRn()
        {

            string Rn = string.Format("lslink-[{0}]-[{1}]", NodeDn, PortDn);
            return Rn;
        }

	
		
		
		/// <summary>
		/// This returns the fixed text "None" regardless of NodeDn or PortDn.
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
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
 		/// <summary>
 		/// The pattern admits up to 16 characters from letters, digits, '-', '.', ':' and '_'.
 		/// </summary>
 		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null, @"[\-\.:_a-zA-Z0-9]{0,16}",new string[]{}, new string[]{"0-4294967295"});
 		/// <summary>
 		/// NodeDn and PortDn are the two Naming properties, matching the two placeholders in Meta's
 		/// pattern and the two arguments MakeRn formats.
 		/// </summary>
 		public static readonly AciPropertyMeta NodeDnMeta = new AciPropertyMeta("NodeDn", "nodeDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta PortDnMeta = new AciPropertyMeta("PortDn", "portDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
				
		/// <summary>
		/// Eight property metas are listed in name order. Unlike the other two classes, this class
		/// names one class, "FabricRsToGrpRef", in the first string array.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricLooseLink", "fabricLooseLink", "lslink-{[NodeDn]}-{[PortDn]}" ,  Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{"FabricRsToGrpRef"},new string[]{"admin",}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, NameMeta, NodeDnMeta, PortDnMeta, RnMeta, StatusMeta });


// Property Declaration Ends

	}
}
