/*
 * Holds a read-only identity context element that is named by eDn and also carries an sDn value.
 * It loads from XML and writes back to XML in the same way as its sibling class. LoadFromXml fills
 * the fields from an element's attributes and then builds child objects through ClassFactory.
 * WriteXml writes the attributes in alphabetical order and then the children.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class IdentContextElement : ManagedObject
	{
		/// <summary>
		/// The fields are set only by LoadFromXml, except eDn, which a constructor can also set.
		/// </summary>
		private string childAction;
		private string eDn;
		private string lcOwn;
		private string modTs;
		private string sDn;
		private const UInt32 FLD_MASK0 = 0xFu;

		// Mo Naming parameterized constructors
		public IdentContextElement()
		{

		}

		public IdentContextElement(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// This registers with the parent first and then stores eDn, the naming value used by
		/// MakeRn.
		/// </summary>
		public IdentContextElement(ManagedObject pMo, string eDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.eDn = eDn;
		}

		public override void MarkDirty()
		{
			// This sets the four low bits, which IsDirty presumably reads when WriteXml is called
			// with the Dirty option.
			this.dirtyMask0 = FLD_MASK0;
		}

		// Properties
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		public static readonly AciPropertyMeta EDnMeta = new AciPropertyMeta("EDn", "eDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
			0, 256, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		public string EDn
		{
			get
			{
				return this.eDn;
			}
		}

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295" }
		);

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295" }
		);

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		/// <summary>
		/// SDn is a plain read-only value. Only EDn is marked Naming.
		/// </summary>
		public static readonly AciPropertyMeta SDnMeta = new AciPropertyMeta("SDn", "sDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		public string SDn
		{
			get
			{
				return this.sDn;
			}
		}

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295" }
		);

		/// <summary>
		/// The rn pattern id-{[EDn]} matches the format used by MakeRn. The child-name array is
		/// empty, and the last argument lists the seven property metas declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentContextElement", "identContextElement", "id-{[EDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[] { },
			new[] {"admin"},
			new AciPropertyMeta[] { DnMeta, EDnMeta, LcOwnMeta, ModTsMeta, RnMeta, SDnMeta, StatusMeta }
			);

		public static string[] AccessPrivilege = new string[]{"admin"};

		/// <summary>
		/// This adds mo to the child list only and sets no parent link on it.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		// Writer methods
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "identContextElement", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When the option is Dirty and nothing is dirty, the element and all of its children
			// are skipped.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("eDn", this.eDn);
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
				// An empty rn is replaced by the last segment of dn that lies outside brackets.
				// For example, "uni/ctx-[x]/id-[a/b]" gives "id-[a/b]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sDn", this.sDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		// Loader methods
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be captured before MoveToNextAttribute moves the reader away
			// from the element node.
			bool fIsEmptyMo = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "eDn":
							this.eDn = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// The derivation sees dn only if the dn attribute came before rn in
							// the element.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "sDn":
							this.sDn = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// If Add throws, the catch stores the value with the indexer instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
							break;
					}
				}
				catch
				{
					// Not applicable object
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
				}

			}
			// A self-closing element ends here, so the reader does not read past it.
			if(fIsEmptyMo)
				return;
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The child joins the list before it loads, and its LoadFromXml moves the reader
				// past the child's own end tag.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				this.child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, eDn "a" gives "id-[a]", and a null eDn gives "id-[]".
			return String.Format("id-[{0}]", eDn);
		}

		public string MakePDn()
		{
			// This always returns the literal text None.
			return String.Format("None");
		}
	}
}
