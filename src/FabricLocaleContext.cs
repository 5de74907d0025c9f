/*
 * Holds one fabricLocaleContext object read from XML and writes it back out. LoadFromXml fills the
 * string fields from attributes and builds child objects through ClassFactory. WriteXml emits the
 * same attributes and then the children. The static metadata describes each property. The fields
 * are set only by LoadFromXml, so the getters return null until it has run. Call LoadFromXml with
 * the reader on this class's start element; it passes its handle down to every child it creates.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	/// <summary>
	/// This is FabricLocaleContext class.
	/// </summary>

	public class FabricLocaleContext:ManagedObject
	{
		/// <summary>
		/// These fields hold raw attribute text. Nothing here parses them or checks them against
		/// the metadata patterns below.
		/// </summary>
		private string childAction;
		private string id;
		private string lcOwn;
		private string modTs;
		
		/// <summary>
		/// This mask has the low four bits set (8+4+2+1 = 15), and MarkDirty assigns it whole.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		public FabricLocaleContext():base()
		{
		
		}
		
		/// <summary>
		/// Constructs instance of FabricLocaleContext and attaches it to its managed parent.
		/// </summary>
		/// <param > name = "pMo" >  Object of managed parent class to which the current instance should be attached</param >
	    public FabricLocaleContext(ManagedObject pMo) : base() {
			// The parent is set before this object joins pMo's children. pMo must not be null,
			// because its AddManagedObject is called.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty() {
			// This assigns rather than ORs, so any earlier value of dirtyMask0 is replaced by 15.
			dirtyMask0 = FLD_MASK0;
		}
			
		protected internal string ChildAction {
			get { return childAction;  }
		}
			
		
		public string Id {
			get { return id;   }
		}
				
		
		public string LcOwn {
			get { return lcOwn;   }
		}
				
		
		public string ModTs {
			get { return modTs;   }
		}
				
		// Method to add Child Managed Object
		public void AddChild(ManagedObject mo) {
		    // The cast throws if mo is not an AciBase.
		    child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
  			WriteXml(w, "fabricLocaleContext", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
		{
			// In Dirty mode a clean object writes nothing, not even its children. In any mode
			// other than All the element gets no attributes, only its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("childAction", childAction);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("dn", dn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("id", id);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("lcOwn", lcOwn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("modTs", modTs);
 			// When rn is empty and dn is set, rn is derived from dn. The regex tracks bracket
 			// depth with a balancing group and strips everything up to the last slash outside
 			// square brackets. For example, dn "topology/pod-1/node-101/sys/phy-[eth1/1]" gives
 			// "phy-[eth1/1]". A dn with no such slash is written unchanged.
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
 			if (option == WriteXmlOption.All )
			      w.WriteAttributeString("status", status);
 
			// Children go inside this element, so this call must come before WriteEndElement.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
			
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element. An empty element has no children to
			// read.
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
					case "id":
						id = r.Value;
					    break;
					case "lcOwn":
						lcOwn = r.Value;
					    break;
					case "modTs":
						modTs = r.Value;
					    break;
					case "rn":
						// This uses the same dn-to-rn rule as WriteXml, but it only sees dn if the
						// dn attribute came earlier in the element. If dn has not been read yet,
						// an empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					    break;
					case "status":
						status = r.Value;
					    break;
					default: 
						// Unknown attributes are kept under their name with the first letter
						// upper-cased. If Add throws, the catch stores the value through the
						// indexer instead.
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
			   // The first end tag reached is this element's own, because each child's LoadFromXml
			   // reads through its own end tag, as the loaders in these files do. Text and other
			   // non-element nodes are skipped.
			   if (r.NodeType == XmlNodeType.EndElement) return;
			   if (r.NodeType != XmlNodeType.Element) continue;
			      AciBase ch = ClassFactory.CreateObject(r.Name);
			      child.Add(ch);
				  ch.LoadFromXml(r, Acihandle);
			}
		}
	
		
		
		/// <summary>
		/// This always returns the literal "None", whatever the object's state.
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
 		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null,new string[]{"defaultValue"}, new string[]{"1-16000"});
 		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0, (uint?) 256, null, new string[]{}, new string[]{"0-4294967295"});
 		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
				
		/// <summary>
		/// The third string, "fabricLocale", holds no {[...]} placeholder, while the other two
		/// classes put their naming properties there.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricLocaleContext", "fabricLocaleContext", "fabricLocale" ,  Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{"admin",}, new AciPropertyMeta[]{ DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });


// Property Declaration Ends

	}
}
