/*
 * Models a managed object named by a deletion DN, keeping its naming and read-only properties as
 * strings and moving them to and from XML. The constructors attach the object to a parent.
 * LoadFromXml fills fields from attributes and builds child objects recursively through
 * ClassFactory, and WriteXml writes the attributes and then the children. Static metadata records
 * each property's access type, length range and pattern. When rn is empty, it is derived from dn
 * both when reading and when writing.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci{
public class PconsDelRef:ManagedObject
{
     
		private string childAction;
     
		private string delDn;
     
		private string lcOwn;
     ///<summary>The timestamp of the last modification made for this MO</summary>
		private string modTs;
		/// <summary>
		/// MarkDirty assigns this whole mask to dirtyMask0, which sets its four low bits.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;
		public static string[] AccessPrivilege = {"admin"};
		
		/// <summary>
		/// DelDn is the one Naming property here, and MakeRn builds the rn from its value.
		/// </summary>
		public static readonly AciPropertyMeta DelDnMeta = new AciPropertyMeta("DelDn", "delDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		///<summary>Constructor.</summary>
		public PconsDelRef():base(){
			}
		/// <summary>
		/// The object is linked to its parent first and then added to the parent's collection.
		/// </summary>
		public PconsDelRef(ManagedObject pMo):base(){
					this.SetParentManagedObject(pMo);
                                        pMo.AddManagedObject(this);
				}
		public PconsDelRef(ManagedObject pMo, string delDn):base(){
                                        this.SetParentManagedObject(pMo);
                                        pMo.AddManagedObject(this);
					// The naming value is assigned after the object has already joined its parent.
					this.delDn = delDn;
				}
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		
		protected internal string ChildAction { get { return this.childAction; } }
		
		///<summary>Gets DelDn</summary>		
		public string DelDn { get { return this.delDn; } }
		
		///<summary>Gets LcOwn</summary>
		public string LcOwn { get { return this.lcOwn; } }
		
		///<summary>Gets ModTs</summary>		
		public string ModTs { get { return this.modTs; } }
	     ///<summary>Manage Child object interactions</summary>
		public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is a non-null object that is not an
            // AciBase.
            child.Add((AciBase)mo);
        }
	     ///<summary>used to write the pconsDelRef object into xml format</summary>
     ///<value> takes in an option to define the type of information to be written into xml</value>	

		public override void  WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "pconsDelRef", option);
		}

		public override void  WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing, not even its children. A dirty object
			// writes a bare element, because every attribute below needs All, followed by its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", string.Format("{0}", this.childAction));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("delDn", string.Format("{0}", this.delDn));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", string.Format("{0}", this.dn));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", string.Format("{0}", this.lcOwn));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", string.Format("{0}", this.modTs));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.Format("{0}", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", string.Format("{0}", this.status));
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// This must be read before MoveToNextAttribute, because once the reader is on an
			// attribute node IsEmptyElement is false.
			bool skipRead = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "delDn":
					this.delDn = r.Value;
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
					// rn can only be derived here if the dn attribute came earlier in the element;
					// otherwise dn is still unset.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				default:
					// If Add or any earlier step throws, the catch sets the entry through the
					// indexer instead, replacing any earlier value.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
		  }			
		  }
		  catch(Exception){
		    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		    }
			}
						// An empty element has no children and no end tag, so reading on would
						// consume the nodes that follow it.
						if(skipRead) return;
			while (r.Read()) {
				 // The loop relies on each child's LoadFromXml stopping at that child's own end
				 // tag, as this method does. The first end tag seen here is therefore this
				 // element's own.
				 if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
	        }
		}
	     ///<summary>This method is used to create RN</summary>		
		public override string MakeRn() {
			// If delDn is "uni/tn-a", the result is "del-[uni/tn-a]". The brackets keep the slash
			// from being treated as a path separator by the rn regex.
			return String.Format("del-[{0}]", this.delDn);
		}
	     ///<summary>This method is used to create PDN</summary>		
		public string MakePDn() {
			return String.Format("None");
		}

		/// <summary>
		/// The class is OutputOnly, requires the admin privilege, and is named by the pattern
		/// "del-{[DelDn]}".
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PconsDelRef", "pconsDelRef", "del-{[DelDn]}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},  new AciPropertyMeta[] {DelDnMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
	}
}
