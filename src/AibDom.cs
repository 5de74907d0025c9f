/*
 * Models the output-only domain object of the aib tree, named by name and placed under the fixed
 * parent path sys/aib. Its metadata, load and write paths match the neighbouring classes.
 * LoadFromXml fills childAction, dn, modTs, name, rn and status from attributes, keeps others in
 * xtraProperty and builds children via ClassFactory. WriteXml emits the aibDom element followed by
 * its children. Meta names AibDb as its child class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
	public class AibDom : ManagedObject {
		/// <summary>
		/// Only four privileges, fewer than AibDb and AibAdjOwner list; this must match the array
		/// passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"};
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
				/// <summary>
				/// Here name is the Naming property, 1 to 128 characters long, and it drives
				/// MakeRn.
				/// </summary>
				public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
				    "Name" /* name */,
				    "name" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.Naming,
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
		/// rn pattern dom-{name}, with AibDb as the only child class name.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta (
			"AibDom", /* class name */
			"aibDom", /* rn-prefix */
			"dom-{name}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {
				"AibDb",
			},
			new string[] {
				"admin",
"fabric-connectivity-l3",
"tenant-connectivity-l3",
"tenant-ext-connectivity-l3"			},
			new AciPropertyMeta[] {
				DnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta			}
		);
		private string childAction;
		private string modTs;
		private string name;


		public AibDom()  {
		}

		/// <summary>
		/// Sets pMo as parent, then registers this object with pMo.
		/// </summary>
		public AibDom(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		/// Value 15, set outright by MarkDirty rather than OR-ed in.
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

		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w,"aibDom", option);
		}


		/// <summary>
		/// Under Dirty a clean object writes nothing, and a dirty one writes no attributes, because
		/// each attribute is guarded by All.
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
				// When rn is empty, the prefix of dn up to the last unbracketed slash is removed,
				// so sys/aib/dom-x gives dom-x.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
				    ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
				    : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read on the element node before attribute traversal; an empty element ends the load
			// after its attributes.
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
						    // dn must precede rn in the attribute order for the fallback to apply.
						    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) 
							? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
							: r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						    break;
					}
				}
				catch (Exception) {
				    // On any exception the value is stored by indexer, overwriting an existing
				    // key.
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
				
				// The element name selects the class; the child is added first, then loads its own
				// subtree with the same handle.
				AciBase child = (AciBase) (ClassFactory.CreateObject(r.Name));
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// name x gives dom-x; a null name gives dom-.
			return String.Format("dom-{0}", name);
		}

		public string MakePDn() {
			// Fixed parent path sys/aib, unlike the None returned by AibDb and AibAdjOwner.
			return String.Format("sys/aib");
		}

	};
}
