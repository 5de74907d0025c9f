/*
 * Holds a boot object read from an infraBoot XML element and writes it back out. No property has a
 * setter, so the fields change only through LoadFromXml. That method stores known attributes,
 * keeps others in xtraProperty, and recursively loads child elements created by ClassFactory.
 * WriteXml emits attributes only in All mode; in Dirty mode it writes a bare element holding only
 * the children, or nothing when IsDirty is false. MakeRn builds the relative name from the name
 * field, in the "boot-{name}" form given in Meta.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	public class InfraBoot : ManagedObject
	{
		private string childAction;
		private string configIssues;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		/// <summary>
		/// Sets bits 1, 2, 4 and 8; WriteXml in this class tests no individual bits.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public InfraBoot()
		{
		}

      	/// <summary>
      	/// Sets the parent link, then adds this object to pMo, which must not be null.
      	/// </summary>
      	public InfraBoot(ManagedObject pMo) 
		{
         	this.SetParentManagedObject(pMo);
         	pMo.AddManagedObject(this);
      	}
      	/// <summary>
      	/// Assigns rather than ORs, so any earlier bits are replaced by the full value 15.
      	/// </summary>
      	public override void MarkDirty()
      	{
            this.dirtyMask0=FLD_MASK0;
      	}
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		/// <summary>
		/// This and the other getters have no setters; their fields are filled only by LoadFromXml.
		/// </summary>
		public string ConfigIssues
		{
			get { return configIssues; }
		}

		public string Descr
		{
			get { return descr; }
		}

		public string LcOwn
		{
			get { return lcOwn; }
		}

		public string ModTs
		{
			get { return modTs; }
		}

		public string MonPolDn
		{
			get { return monPolDn; }
		}

		public string Name
		{
			get { return name; }
		}

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

      	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      	{
            WriteXml(w, "infraBoot", option);
      	}

      	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      	{
            // A clean object in Dirty mode produces no output at all.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
         	w.WriteStartElement(localName);
			// Every attribute below requires All mode, so Dirty mode writes the element with no
			// attributes, followed by its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("configIssues", this.configIssues);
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
				// If rn is empty and dn is set, the text through the last slash outside square
				// brackets is removed. For example, "uni/x/boot-[a/b]" becomes "boot-[a/b]".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Children receive the same option and are nested before the end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
      	}
      
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      	{
			// Read before moving to the attributes, since IsEmptyElement is false on an attribute
			// node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
         	while (r.MoveToNextAttribute())
         	{	
               try {
                  switch (r.Name) {
         			case "childAction" :
            			this.childAction = r.Value;
            			break;
         			case "configIssues" :
            			this.configIssues = r.Value;
            			break;
         			case "descr" :
            			this.descr = r.Value;
            			break;
         			case "dn" :
            			this.dn = r.Value;
            			break;
         			case "lcOwn" :
            			this.lcOwn = r.Value;
            			break;
         			case "modTs" :
            			this.modTs = r.Value;
            			break;
         			case "monPolDn" :
            			this.monPolDn = r.Value;
            			break;
         			case "name" :
            			this.name = r.Value;
            			break;
         			case "rn" :
						// rn is derived from dn only when the dn attribute appeared before rn;
						// otherwise the empty value stays.
						this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            			break;
         			case "status" :
            			this.status = r.Value;
            			break;
         			default :
            			// Unrecognized attributes are kept with a capitalized first letter, so
            			// WriteXml can lower it back.
            			this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            			break;
                  }
               } catch {
                 // No field here needs conversion, so this catches other failures in the switch,
                 // such as a failing xtraProperty.Add. It then stores the raw value through the
                 // indexer.
                 this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
         	}
			if (isEmpty) return;
         	// Stops at this element's end tag. Each child's LoadFromXml consumes its own subtree
         	// first.
         	while (r.Read())
         	{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;
               // The created object is converted to AciBase at runtime via dynamic. It is added to
               // child before it loads its own content.
               AciBase child = (dynamic)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
            	child.LoadFromXml(r, Acihandle);
         	}
      	}

		/// <summary>
		/// With name "default" this gives "boot-default". A null name gives "boot-", since
		/// string.Format writes a null argument as empty.
		/// </summary>
		public override string MakeRn() {
      		return string.Format("boot-{0}", this.name);
		}

		public string MakePDn()
		{
      		// Always returns "None".
      		return string.Format("None");
		}

		public static string[] AccessPrivilege = {"access-connectivity-l1", "access-connectivity-l2", "admin"};
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Name is the naming property and needs 1 to 64 characters, while descr allows zero.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Class metadata: rn pattern "boot-{name}" as MakeRn builds it, output-only access, five
		/// related class names, the required privileges and the property descriptors above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraBoot", "infraBoot", "boot-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst", "InfraEpPD", "InfraRsFuncToEpg"}, new string[] {"access-connectivity-l1", "access-connectivity-l2", "admin"}, new AciPropertyMeta[] {ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta});
	}
}
