/*
 * Represents one composite node as a managed object that is read from an XML element and written
 * back to one, with static metadata that describes its properties. LoadFromXml copies the
 * attributes into string fields and sends unknown names into xtraProperty. It then builds one
 * child per nested element through ClassFactory and recurses into each child. WriteXml writes the
 * same attributes, then the children. Both paths fill in a missing rn from dn with the same
 * regular expression. Meta lists VnsComposite among its own allowed children, so composites can
 * nest.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	#region Class VnsComposite
	public class VnsComposite : ManagedObject
	{
		#region Fields
		private string childAction;
		private string comp;
		private string lcOwn;
		private string modTs;
		private string name;
		private string @not;
		/// <summary>
		/// MarkDirty assigns this value whole. 15 sets the four lowest bits of dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		#endregion

		#region Constructors
		public VnsComposite() { }

		// TO BE COMPATIBLE PREVIOUS VERSION
		public VnsComposite(ManagedObject pMo)
		{
			// The parent link is set before the parent registers this object as a child.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		#region Methods
		#region MarkDirty
		public override void MarkDirty()
		{
			// Overwrites the mask rather than adding bits to it, so any earlier dirty state is
			// replaced.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		#endregion

		#region Properties
		#region ChildAction
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		#endregion

		#region Comp
		public string Comp
		{
			get { return comp; }
		}
		#endregion

		#region LcOwn
		public string LcOwn
		{
			get { return lcOwn; }
		}
		#endregion

		#region ModTs
		public string ModTs
		{
			get { return modTs; }
		}
		#endregion

		#region Name
		public string Name
		{
			get { return name; }
		}
		#endregion

		#region Not
		public string Not
		{
			get { return @not; }
		}
		#endregion
		#endregion

		#region Methods
		#region AddChild

		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase) mo);
		}

		#endregion
		#endregion

		#region Writing/Loading MO from/to XML
		#region LoadFromXml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsComposite", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing, not even its children. Every attribute
			// below is gated on All, so a dirty object under Dirty emits a bare element that wraps
			// its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("comp", comp);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("not", @not);
			// An empty rn is replaced by the last segment of dn. The pattern greedily matches up
			// to the final slash that sits outside square brackets, so a/b/comp-x gives comp-x and
			// a/rs-[p/q] gives rs-[p/q]. A dn with no such slash is written whole.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is read before moving to the attributes, because IsEmptyElement is true only
			// while the reader sits on the element node. A self-closing element then skips the
			// child loop.
			bool fInit = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "comp":
							comp = r.Value;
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
						case "not":
							@not = r.Value;
							break;
						case "rn":
							// This uses dn only if the dn attribute came earlier in the element;
							// otherwise dn still holds whatever it held before.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Any exception in the switch, such as Add meeting a key already stored, lands
					// here. The value is then stored through the indexer, so a repeated name keeps
					// its last value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			} // while (r.MoveToNextAttribute())
			if (fInit) return;
			while (r.Read())
			{
				// The first end tag seen is this element's own only because each child's
				// LoadFromXml, like this one, reads through its own end tag.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class. The child is attached before it loads its
                // attributes and subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region MakeRn
		public override string MakeRn()
		{
			// Follows the comp-{name} pattern in Meta: name c1 gives comp-c1, and a null name
			// gives comp-.
			return string.Format("comp-{0}", name);
		}
		#endregion

		#region MakePDn
		public string MakePDn()
		{
			return string.Format("None");
		}
		#endregion
		#endregion

		#region Mo Meta for VnsComposite
		public static string[] AccessPrivilege = {
			"admin"
		};

		public static readonly AciPropertyMeta CompMeta = new AciPropertyMeta("Comp", "comp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {
			"and", 
			"defaultValue", 
			"none", 
			"one", 
			"or"
		}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue", 
			"implicit", 
			"local", 
			"policy", 
			"replica", 
			"resolveOnBehalf"
		}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			"defaultValue", 
			"never"
		}, new string[] {
			"0-4294967295"
		});

		/// <summary>
		/// The pattern allows one to sixteen letters, digits or the characters - . : _.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta NotMeta = new AciPropertyMeta("Not", "not", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {
			"defaultValue", 
			"false", 
			"no", 
			"true", 
			"yes"
		}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
			"0-4294967295"
		});

		public static readonly AciMoMeta Meta = new AciMoMeta(
			"VnsComposite",	/* ClassName*/
			"vnsComposite",	/* XmlTag*/
			"comp-{name}",	/* MetaPattern*/
			_VersionMeta.Version102j,	/* Version*/
			AciMoMeta.AccessType.OutputOnly,	/* Dump Access*/
			new string[]{
				"VnsComparison",
				"VnsComposite",
				"VnsRange"
			},	/* Contains*/
			new string[]{
				"admin"
			},	/* AccessPrivileges*/
			new AciPropertyMeta[]{
				CompMeta,
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				NameMeta,
				NotMeta,
				RnMeta,
				StatusMeta,
			}	/* PropertyMetaArray */
		);
		#endregion
	}
	#endregion
}
