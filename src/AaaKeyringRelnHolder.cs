/*
 * Holds one relationship-holder record as a node in a tree of managed objects, keyed by a one-byte
 * id, and moves it to and from XML. LoadFromXml fills the fields from the attributes of one
 * element, then builds and loads one child object per nested element. WriteXml writes the same
 * attributes back, followed by the children. MakeRn and the static Meta describe how the id forms
 * the relative name "keyringRelnHolder-{id}".
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class AaaKeyringRelnHolder : ManagedObject 
	{
	
		private string childAction;
		/// <summary>
		/// This is the naming value: MakeRn builds the relative name from it. It is read with
		/// XmlConvert.ToByte, so only 0 to 255 parse.
		/// </summary>
		private byte id; /** Relationship Holder id */
		private string lcOwn; /** There are three policy owners - local, policy, and replica. The default owner is local. Policy filter is used to get policies from apic which are used in fabric or leafs. Replica are managed objects replicated from policy manager (apic).  */
		private string modTs; /** Creation time stamp */
		private string name; /** If the policy is a named entity, the name of the policy is provided by user. The name is not definition of the data present in the policy. It should come up as a unique object name which describes what the policy does.  */
		
		/// <summary>
		/// Its four low bits are set. MarkDirty copies it into dirtyMask0 to flag the object as
		/// changed.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu;
		
		
		public AaaKeyringRelnHolder() { }
		
		/// <summary>
		/// The new object is attached to pMo on both sides: its parent is set, and pMo adds it as a
		/// child.
		/// </summary>
		public AaaKeyringRelnHolder(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		
		// Property accessors
		protected internal string ChildAction { get { return childAction; }}
		
		public byte Id { get { return id; }}
		
		public string LcOwn { get { return lcOwn; }}
		
		public string ModTs { get { return modTs; }}
		
		public string Name { get { return name; }}
		
		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is not an AciBase.
			this.child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "aaaKeyringRelnHolder", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an unchanged object writes nothing, children included. With
			// any option other than All, no attributes are written, only the element and its
			// children.
			if ((option == WriteXmlOption.Dirty) && !(this.IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
				
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("id", XmlConvert.ToString(id));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			// If rn is empty but dn is set, rn is derived from dn. The regex strips everything up
			// to the last '/' that lies outside square brackets. Example:
			// "a/b/keyringRelnHolder-7" gives "keyringRelnHolder-7".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);	
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			
			this.childWriteXml(w, option);
			
			w.WriteEndElement();
		}
		
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto the attributes, because IsEmptyElement reports false once
			// the reader sits on an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try 
				{
					switch (r.Name) {
						case "childAction":  childAction =  (r.Value); break;
						case "dn":  dn =  (r.Value); break;
						// A value that is not a number from 0 to 255 throws here. The catch then
						// keeps the raw text in xtraProperty instead.
						case "id":  id =  XmlConvert.ToByte(r.Value); break;
						case "lcOwn":  lcOwn =  (r.Value); break;
						case "modTs":  modTs =  (r.Value); break;
						case "name":  name =  (r.Value); break;
						// A dn can only be used here if its attribute came earlier in the element.
						case "rn":  rn =  String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status":  status =  (r.Value); break;
						// Unknown attributes are stored under their name with the first character
						// uppercased. A repeated name throws on Add, and the catch overwrites the
						// entry.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch (Exception)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (empty) return;
			// Each nested element becomes an object from ClassFactory, which reads its own
			// subtree. The first end tag reached at this level ends the load.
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
			// For example, an id of 7 gives "keyringRelnHolder-7".
			return string.Format("keyringRelnHolder-{0}", id.ToString());
		}
		
		public string MakePDn()
		{
			return string.Format("");
		}
	
		public static string[] AccessPrivilege = new string[]{"admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
													 
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
													 
		
		/// <summary>
		/// The name template "keyringRelnHolder-{id}" matches MakeRn. The array lists the property
		/// metadata above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("AaaKeyringRelnHolder", "aaaKeyringRelnHolder", "keyringRelnHolder-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"AaaRsKeyringRef"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta}) ;
	}
}
