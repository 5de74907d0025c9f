/*
 * Models a fixed-name managed object that holds a name and some read-only status strings, filled
 * from XML attributes and serialized back to XML. The constructor can link it to a parent in both
 * directions. LoadFromXml reads the known attributes, keeps unknown ones as extra properties, and
 * then builds a child through ClassFactory for each nested element until the closing tag. WriteXml
 * emits the attributes and passes the children to childWriteXml. The static Meta lists seven
 * relation class names as allowed children.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


#pragma warning disable

namespace Calranex.Aci 
{
	/// <summary>
	/// ACI meta class for aaaSecRelnHolder
	/// </summary>
	public class AaaSecRelnHolder 	: ManagedObject
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AaaSecRelnHolder ()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public AaaSecRelnHolder ( ManagedObject pMo) 
		{
			// Sets the child-to-parent link and then adds this object to the parent's children, so
			// both directions exist once construction finishes.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>		/// AccessPrivilege definition		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", };		

		/// <summary>		/// Mark this object as modified		/// </summary>
		public override void MarkDirty()
		{
			// Replaces the mask with the full constant rather than OR-ing bits into it.
			dirtyMask0 = FLD_MASK0;
		}

		#pragma warning restore

		/// <summary>
		/// Property childAction
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		/// <summary>
		/// Property lcOwn
		/// </summary>
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}

		/// <summary>
		/// Property modTs
		/// </summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		/// <summary>
		/// Property name
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
		}

		/// <summary>
		/// Property call home to add child MO.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// Appends to the child list only; unlike the constructor that takes a parent, no
			// parent link is set here.
			child.Add(mo);
		}

	
		/// <summary>
		/// Method to write XML, called by ManagedObect.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
		{
			// The element name is fixed to "aaaSecRelnHolder", matching Meta.
			WriteXml(w, "aaaSecRelnHolder", option);
		}

		/// <summary>
		/// Method to write XML, called by ManagedObect.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
			// Under the Dirty option an unmodified object and its whole subtree are skipped.
			if (option== WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is written only for All, so a modified object written under Dirty
			// produces an attribute-less element plus its children's output.
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction); 
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn); 
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn); 
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs); 
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name); 
			}
			if (option == WriteXmlOption.All)
			{
				// If rn is empty and dn is set, the regex strips the longest prefix of dn ending
				// in a slash at bracket depth zero; e.g. dn "uni/x-[p/q]/secRelnHolder" yields
				// "secRelnHolder", since the slash inside the brackets cannot end the prefix.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status); 
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Method to load from XML, called by ManagedObject.
		/// </summary>
		/// <remarks>
		/// Use ClassFactory to construct child ManagedObjet
		/// </remarks>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured first, because after MoveToNextAttribute the reader sits on an attribute
			// and IsEmptyElement no longer reports on the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			#pragma warning disable

			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
						{
							childAction = r.Value;
							break;
						}
						case "dn":
						{
							dn = r.Value;
							break;
						}
						case "lcOwn":
						{
							lcOwn = r.Value;
							break;
						}
						case "modTs":
						{
							modTs = r.Value;
							break;
						}
						case "name":
						{
							// This is the only place name is assigned; the class offers no setter.
							name = r.Value;
							break;
						}
						case "rn":
						{
							// The fallback uses whatever dn holds at this point, so it works from
							// the loaded dn only when dn precedes rn among the attributes.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						}
						case "status":
						{
							status = r.Value;
							break;
						}
						default:
						{
							// Unknown attributes go into xtraProperty under the name passed
							// through Utils.FirstCharUpper; if anything in the try throws, the
							// catch stores the value through the indexer, so a later duplicate
							// overwrites rather than aborting the load.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
				}
				catch
				{
					// Load xtra properties
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			#pragma warning restore

			// A self-closing element has nothing nested and no end tag, so the method stops here
			// to avoid reading into the parent's nodes.
			if (empty) return;

			while (r.Read())
			{
				// Because each child load consumes its own subtree, an EndElement reached here
				// belongs to this element and ends the load.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The object type comes from the element name, and the child is added before it
				// loads, so a failing child is still in the list.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>		/// Create relative name		/// </summary>
		public override string MakeRn()
		{
			// The relative name is a constant that does not depend on any property, in line with
			// Meta's template, which has no placeholder.
			return "secRelnHolder";
		}

		/// <summary>		/// Create parent distinguish name		/// </summary>
        public string MakePDn()
        {
            // Returns the literal text "None", not a computed DN.
            return $"None";
        }
		/// <summary>
		/// Property Dn meta
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",  "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {  }, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Property LcOwn meta
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",  "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf", }, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Property ModTs meta
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",  "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Property Name meta
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",  "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Property Rn meta
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",  "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {  }, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Property Status meta
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",  "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}); 
		/// <summary>
		/// Declares seven allowed child class names, requires the admin privilege and references
		/// all six property metas; this class has no naming property.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("AaaSecRelnHolder", "aaaSecRelnHolder", "secRelnHolder", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"AaaRsDomainRef","AaaRsFvEppInband","AaaRsFvEppOob","AaaRsLoginDomain","AaaRsPol","AaaRsPreLoginBanner","AaaRsUserEp",  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

		/// <summary>
		/// Set only while loading XML and exposed read-only through the getters above.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;

		/// <summary>
		/// MarkDirty copies this value into the mask as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		#pragma warning restore
		#pragma warning restore
		#pragma warning restore
	}
}
