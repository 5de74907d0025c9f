/*
 * Models one managed object whose relative name comes from its target DN. It holds read-only
 * string properties that are filled from XML attributes and written back out as XML. Constructors
 * can link it to a parent object, and one of them also sets the naming tDn. LoadFromXml reads the
 * known attributes into fields and keeps unknown ones as extra properties. It then builds a child
 * through ClassFactory for each nested element until the closing tag. WriteXml emits the same
 * attributes and passes the children to childWriteXml, while the static metadata describe each
 * property and the naming template.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


#pragma warning disable

namespace Calranex.Aci 
{
	/// <summary>
	/// ACI meta class for aaaRtVDevToDomainRef
	/// </summary>
	public class AaaRtVDevToDomainRef 	: ManagedObject
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AaaRtVDevToDomainRef ()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public AaaRtVDevToDomainRef ( ManagedObject pMo) 
		{
			// Both links are set, the child-to-parent link first and then the parent-to-child
			// link, so the object is reachable from either side as soon as it is constructed.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public AaaRtVDevToDomainRef ( ManagedObject pMo, string tDn)				
		{				
			SetParentManagedObject(pMo);				
			pMo.AddManagedObject(this);				
			// tDn is the naming property (TDnMeta uses AccessType.Naming) and MakeRn embeds it, so
			// this is the only constructor that gives MakeRn a value before any XML is loaded; the
			// field has no setter.
			this.tDn = tDn;				
		}				

		/// <summary>		/// AccessPrivilege definition		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", };		

		/// <summary>		/// Mark this object as modified		/// </summary>
		public override void MarkDirty()
		{
			// The whole constant is assigned rather than OR-ed in, so any previous mask value is
			// replaced.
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
		/// Property tCl
		/// </summary>
		public string TCl
		{
			get
			{
				return tCl;
			}
		}

		/// <summary>
		/// Property tDn
		/// </summary>
		public string TDn
		{
			get
			{
				return tDn;
			}
		}

		/// <summary>
		/// Property call home to add child MO.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// Only appends to the child list; unlike the constructors that take a parent, no
			// parent link is set on the added object.
			child.Add(mo);
		}

	
		/// <summary>
		/// Method to write XML, called by ManagedObect.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
		{
			// Fixes the element name to the class's XML name, the same string Meta holds as its
			// second argument.
			WriteXml(w, "aaaRtVDevToDomainRef", option);
		}

		/// <summary>
		/// Method to write XML, called by ManagedObect.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
			// With the Dirty option an unmodified object writes nothing at all, and that includes
			// its children.
			if (option== WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is gated on All, so under Dirty a modified object emits a bare
			// element with no attributes, followed by whatever its children write.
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
			if (option == WriteXmlOption.All)
			{
				// When rn is unset but dn is known, the regex removes the longest prefix of dn
				// that ends in a slash outside square brackets, using a balancing group to track
				// bracket depth; e.g. dn "a/b/rt-[c/d]" gives "rt-[c/d]", because the slash inside
				// the brackets sits at depth one and cannot end the prefix.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status); 
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl); 
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", tDn); 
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
			// Read before the attribute loop, because once the reader is positioned on an
			// attribute IsEmptyElement no longer describes the element.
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
						case "rn":
						{
							// Relies on dn having been read earlier in the same attribute pass; if
							// rn comes before dn, dn still holds its earlier value when this line
							// runs.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						}
						case "status":
						{
							status = r.Value;
							break;
						}
						case "tCl":
						{
							tCl = r.Value;
							break;
						}
						case "tDn":
						{
							tDn = r.Value;
							break;
						}
						default:
						{
							// Unrecognised attributes are stored under the name passed through
							// Utils.FirstCharUpper. If anything in the try throws, including this
							// Add, the catch writes the value through the indexer instead, so a
							// repeated key ends up holding the last value.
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

			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if (empty) return;

			while (r.Read())
			{
				// Each child's LoadFromXml consumes its own content up to its own end tag, so the
				// first EndElement seen here closes this element.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The child is created from the element name and added to the list before its own
				// load, so it stays in the list even if loading it throws.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>		/// Create relative name		/// </summary>
		public override string MakeRn()
		{
			// e.g. tDn "x/y" gives "rtvnsVDevToDomainRef-[x/y]", which matches Meta's template; a
			// null tDn gives empty brackets.
			return string.Format("rtvnsVDevToDomainRef-[{0}]", tDn);
		}

		/// <summary>		/// Create parent distinguish name		/// </summary>
        public string MakePDn()
        {
            // Returns the literal text "None" rather than deriving a DN.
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
		/// Property Rn meta
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",  "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {  }, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Property Status meta
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",  "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Property TCl meta
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",  "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","unspecified","vnsVDev", }, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Property TDn meta
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",  "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 256, null, new string[] {  }, new string[] {"0-4294967295"}); 
		/// <summary>
		/// The metadata declare no child classes, require the admin privilege and list all seven
		/// property metas; the rn template marks TDn as the bracketed naming part.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtVDevToDomainRef", "aaaRtVDevToDomainRef", "rtvnsVDevToDomainRef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

		/// <summary>
		/// Set only by LoadFromXml, and tDn also by a constructor; the getters above expose these
		/// fields read-only.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;

		/// <summary>
		/// MarkDirty assigns this value to the mask as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		#pragma warning restore
		#pragma warning restore
		#pragma warning restore
	}
}
