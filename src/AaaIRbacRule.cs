using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Model of a role-based access rule read from controller XML. Its rn is built from objectDn
	/// and domain, both naming properties, so two rules that differ in either value are distinct
	/// objects.
	/// </summary>
	public class AaaIRbacRule : ManagedObject 
	{
	
		private string childAction;
		private string descr;
		private string domain; /** The domain of itself */
		private string lcOwn; /** There are three policy owners - local, policy, and replica. The default owner is local. Policy filter is used to get policies from apic which are used in fabric or leafs. Replica are managed objects replicated from policy manager (apic).  */
		private string modTs; /** Creation time stamp */
		private string name; /** If the policy is a named entity, the name of the policy is provided by user. The name is not definition of the data present in the policy. It should come up as a unique object name which describes what the policy does.  */
		private string objectDn; /** Reference to DN */
		private string ownerKey; /** This information field carries owner key information. This allows for an external tool using the REST interface to specify a key that indicates ownership of the object. The acceptable input is the string representation of hex. */
		private string ownerTag; /** This information field carries name-value pairs to assist in later correlating this object instance with an entity outside the system. It is expected that an external tool using the REST interface will set the owner tag when needed to help in correlating information between systems. The acceptable input is of free-form text. */
		
		/// <summary>
		/// Four low bits, so MarkDirty flags the first four fields as changed at once.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu;
		
		
		public AaaIRbacRule() { }
		
		public AaaIRbacRule(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public AaaIRbacRule(ManagedObject pMo, string objectDn) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.objectDn = objectDn;
		}
		
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		
		// Property accessors
		protected internal string ChildAction { get { return childAction; }}
		
		public string Descr { get { return descr; }}
		
		public string Domain { get { return domain; }}
		
		public string LcOwn { get { return lcOwn; }}
		
		public string ModTs { get { return modTs; }}
		
		public string Name { get { return name; }}
		
		public string ObjectDn { get { return objectDn; }}
		
		public string OwnerKey { get { return ownerKey; }}
		
		public string OwnerTag { get { return ownerTag; }}
		
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "aaaIRbacRule", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing at all, not even an empty element, so
			// its children are skipped too.
			if ((option == WriteXmlOption.Dirty) && !(this.IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
				
			// Every attribute is written only in All mode. In Dirty mode the element and its
			// children are written with no attributes of their own.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("domain", domain);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("objectDn", objectDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ownerKey", ownerKey);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ownerTag", ownerTag);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);	
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			
			this.childWriteXml(w, option);
			
			w.WriteEndElement();
		}
		
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try 
				{
					switch (r.Name) {
						case "childAction":  childAction =  (r.Value); break;
						case "descr":  descr =  (r.Value); break;
						case "dn":  dn =  (r.Value); break;
						case "domain":  domain =  (r.Value); break;
						case "lcOwn":  lcOwn =  (r.Value); break;
						case "modTs":  modTs =  (r.Value); break;
						case "name":  name =  (r.Value); break;
						case "objectDn":  objectDn =  (r.Value); break;
						case "ownerKey":  ownerKey =  (r.Value); break;
						case "ownerTag":  ownerTag =  (r.Value); break;
						// The dn fallback only works when the dn attribute came before rn in the
						// reply. Otherwise dn is still unset and the empty rn stays empty.
						case "rn":  rn =  String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status":  status =  (r.Value); break;
						// Attributes with no matching field are kept under a capitalized name, so
						// newer controller attributes survive the read.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch (Exception)
				{
					// Any attribute whose assignment throws is kept as an extra property rather
					// than aborting the whole read.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// The empty flag is read before the attributes are walked, because the reader sits on
			// an attribute afterwards and no longer reports element emptiness.
			if (empty) return;
			// Each child element is built by its tag name and loads itself recursively. The first
			// end element found ends this object.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn() 
		{
			// The objectDn is wrapped in brackets because a DN contains slashes, which would
			// otherwise split the rn. This matches the "irule-{[ObjectDn]}-dom-{domain}" pattern
			// in Meta.
			return string.Format("irule-[{0}]-dom-{1}", objectDn,  domain);
		}
		
		public string MakePDn()
		{
			return string.Format("uni/rbacdb");
		}
	
		public static string[] AccessPrivilege = new string[]{"aaa", "admin"};
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta DomainMeta = new AciPropertyMeta("Domain", "domain", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta ObjectDnMeta = new AciPropertyMeta("ObjectDn", "objectDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
													 
		
		public static readonly AciMoMeta Meta = new AciMoMeta("AaaIRbacRule", "aaaIRbacRule", "irule-{[ObjectDn]}-dom-{domain}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultDelegate"}, new string[]{"aaa", "admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, DomainMeta, LcOwnMeta, ModTsMeta, NameMeta, ObjectDnMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta}) ;
	}
}
