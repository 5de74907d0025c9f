/*
 * Models an output-only database object of the aib tree, named by its type. It follows the same
 * load and write scheme as the neighbouring classes: LoadFromXml copies attributes into fields,
 * stores unknown ones in xtraProperty and builds children through ClassFactory, and WriteXml
 * writes them back under the element aibDb. Meta lists AibAdj as its only child class name. Fields
 * have no setters, so type, which forms the rn db-type, can only come from LoadFromXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
	public class AibDb : ManagedObject {
		/// <summary>
		/// Must be kept equal by hand to the privilege array inside Meta, since the two are
		/// separate literals.
		/// </summary>
		public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
				public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
				    "Dn" /* name */,
				    "dn" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    (uint) 0,
				    (uint) 256,
				    null,
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
				public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
				    "ModTs" /* name */,
				    "modTs" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    null,
				    null,
				    "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
				    new string[] {"defaultValue", "never"},
				    new string[] {"0-4294967295"}
				);			
				public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
				    "Name" /* name */,
				    "name" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadWrite,
				    (uint) 1,
				    (uint) 128,
				    null,
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
				public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
				    "Rn" /* name */,
				    "rn" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    (uint) 0,
				    (uint) 256,
				    null,
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
				public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
				    "Status" /* name */,
				    "status" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadWrite,
				    null,
				    null,
				    "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				    new string[] {},
				    new string[] {"0-4294967295"}
				);
			
				/// <summary>
				/// Type is the Naming property; its listed values are adj and defaultValue, and it
				/// has no length bounds or pattern.
				/// </summary>
				public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta(
				    "Type" /* name */,
				    "type" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.Naming,
				    null,
				    null,
				    null,
				    new string[] {"adj", "defaultValue"},
				    new string[] {"0-4294967295"}
				);
			
		/// <summary>
		/// Pattern db-{type} has no brackets, unlike owner-{[Owner]}, so MakeRn writes the type
		/// value bare.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta (
			"AibDb", /* class name */
			"aibDb", /* rn-prefix */
			"db-{type}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {
				"AibAdj",
			},
			new string[] {
				"access-protocol-l3",
"admin",
"fabric-connectivity-l3",
"fabric-protocol-l3",
"tenant-connectivity-l3",
"tenant-ext-connectivity-l3",
"tenant-ext-protocol-l3",
"tenant-protocol-l3"			},
			new AciPropertyMeta[] {
				DnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta,TypeMeta			}
		);
		/// <summary>
		/// childAction is absent from Meta's property list but is still loaded and written.
		/// </summary>
		private string childAction;
		private string modTs;
		private string name;
		private string type;


		public AibDb()  {
		}

		/// <summary>
		/// Sets pMo as parent, then registers this object with pMo.
		/// </summary>
		public AibDb(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		/// Value 15, assigned outright by MarkDirty rather than OR-ed in.
		/// </summary>
		private const UInt32 FLD_MASK0 = (1<<0) | (1<<1) | (1<<2) | (1<<3); 
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}


		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}

		public string Name {
			get {
				return name;
			}
		}

		public string Type {
			get {
				return type;
			}
		}

		/// <summary>
		/// No parent link is set, and mo must be an AciBase or the cast throws.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w,"aibDb", option);
		}


		/// <summary>
		/// Dirty writes nothing for a clean object and, for a dirty one, only the element and its
		/// children, since every attribute needs All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		    if (option == WriteXmlOption.Dirty && !IsDirty())
			{
			    return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				// rn falls back to dn with everything up to the last unbracketed slash removed;
				// for example, sys/aib/dom-x/db-adj gives db-adj.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
				    ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
				    : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("type", type);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before MoveToNextAttribute leaves the element node; an empty element ends
			// the load right after its attributes.
			bool fromResponse = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "rn":
						    // dn must have been read earlier in the attribute order for rn to be
						    // derived from it.
						    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) 
							? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
							: r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "type":
							this.type = r.Value;
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						    break;
					}
				}
				catch (Exception) {
				    // Fallback on any exception: the indexer overwrites an entry rather than
				    // adding one.
				    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (fromResponse) {
				return;
			}

			while(r.Read()){
				if (r.NodeType == XmlNodeType.EndElement){
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				
				// The child's class comes from the element name, and the child loads with the same
				// handle after being added.
				AciBase child = (AciBase) (ClassFactory.CreateObject(r.Name));
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// type adj gives db-adj; a null type gives db-.
			return String.Format("db-{0}", type);
		}

		public string MakePDn() {
			// Always returns the literal None.
			return String.Format("None");
		}

	};
}
