/*
 * Holds a read-only physical definition object as a ManagedObject whose size, weight and text
 * fields come only from XML. LoadFromXml reads each attribute into its private field, sending
 * unknown names to xtraProperty. It then loads nested elements as children through ClassFactory,
 * which recurse on the same reader. WriteXml reverses this, writing the fields as attributes when
 * asked for All and then serializing the children. The relative name is the fixed "phys" given in
 * Meta, and the static meta fields list each property's access and allowed values.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	/// <summary>
	/// EqptcapPhysicalDef data structure definition.
	/// 
	/// Supported MO Relations.
	/// <ul>
	/// <li> Children: FaultDelegate<li>
	/// </ul>
	/// </summary>

	public class EqptcapPhysicalDef : ManagedObject
	{	
		private const uint FLD_MASK0 = 0xf;
	
		/// <summary>
		/// Sets dirtyMask0 by assignment, discarding any earlier bits in favour of FLD_MASK0.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		public static string[] AccessPrivilege = new string[]{
			"admin"
		};
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}			
		} /*highest*/
		/// <summary>
		/// Every backing field in this class is written only by LoadFromXml and read through a
		/// getter-only property, so each remains null until a load supplies it.
		/// </summary>
		private string childAction; 
		
		/// <summary>
		/// Placeholder for 'depth' MO property.
		/// </summary>

		public string Depth
		{
			get
			{
				return this.depth;
			}			
		} /*30*/
		/// <summary>
		/// Depth, height, weight and width are kept as raw strings; no parsing or unit conversion
		/// happens anywhere in this class.
		/// </summary>
		private string depth; 
		
		/// <summary>
		/// Placeholder for 'descr' MO property.
		/// </summary>

		public string Descr
		{
			get
			{
				return this.descr;
			}			
		} /*30*/
		private string descr; 
		
		/// <summary>
		/// Placeholder for 'height' MO property.
		/// </summary>

		public string Height
		{
			get
			{
				return this.height;
			}			
		} /*30*/
		private string height; 
		
		/// <summary>
		/// Placeholder for 'lcOwn' MO property.
		/// </summary>

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}			
		} /*30*/
		private string lcOwn; 
		
		/// <summary>
		/// Placeholder for 'modTs' MO property.
		/// </summary>

		public string ModTs
		{
			get
			{
				return this.modTs;
			}			
		} /*30*/
		private string modTs; 
		
		/// <summary>
		/// Placeholder for 'name' MO property.
		/// </summary>

		public string Name
		{
			get
			{
				return this.name;
			}			
		} /*30*/
		private string name; 
		
		/// <summary>
		/// Placeholder for 'ownerKey' MO property.
		/// </summary>

		public string OwnerKey
		{
			get
			{
				return this.ownerKey;
			}			
		} /*30*/
		private string ownerKey; 
		
		/// <summary>
		/// Placeholder for 'ownerTag' MO property.
		/// </summary>

		public string OwnerTag
		{
			get
			{
				return this.ownerTag;
			}			
		} /*30*/
		private string ownerTag; 
		
		/// <summary>
		/// Placeholder for 'weight' MO property.
		/// </summary>

		public string Weight
		{
			get
			{
				return this.weight;
			}			
		} /*30*/
		private string weight; 
		
		/// <summary>
		/// Placeholder for 'width' MO property.
		/// </summary>

		public string Width
		{
			get
			{
				return this.width;
			}			
		} /*lowest*/
		private string width; 
		
		public EqptcapPhysicalDef(): base()
		{
			// No Naming properties.
		}

		/// <summary>
		/// A null pMo throws at AddManagedObject; otherwise the parent is recorded first and then
		/// told to add this object.
		/// </summary>
		public EqptcapPhysicalDef(ManagedObject pMo)
		{

			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Used to add a child MO while deserializing object tree.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// Puts the object in the child list as is, with no parent link set on it.
			this.child.Add(mo);
		}

		/// <summary>
		/// Serializes to XML, adding attributes, text and child objects.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "eqptcapPhysicalDef", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When only dirty objects are wanted and this one is clean, the method returns before
			// writing any element or child.
			if(option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			
			// The attribute guards test only for All, so a dirty object written with Dirty
			// produces an element with no attributes and just its children.
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("depth", depth);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("height", height);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("name", name);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (WriteXmlOption.All == option)
			{
				// With rn empty and dn present, everything up to the last top-level '/' is cut
				// away. Slashes inside square brackets are ignored, so "s/phys" yields "phys" and
				// "p/[q/r]" yields "[q/r]". A dn lacking such a slash is written whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("status", status);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("weight", weight);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("width", width);
			}

			// Must follow the attributes, as XmlWriter refuses attributes after element content
			// has started.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Saved before visiting attributes because IsEmptyElement reads false on attribute
			// nodes.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				try
				{
				switch(r.Name)
				{
					case "childAction":
						childAction = r.Value; // s0
						break;

					case "depth":
						depth = r.Value; // s30
						break;

					case "descr":
						descr = r.Value; // s30
						break;

					case "dn":
						dn = r.Value; // s0
						break;

					case "height":
						height = r.Value; // s30
						break;

					case "lcOwn":
						lcOwn = r.Value; // s30
						break;

					case "modTs":
						modTs = r.Value; // s30
						break;

					case "name":
						name = r.Value; // s30
						break;

					case "ownerKey":
						ownerKey = r.Value; // s30
						break;

					case "ownerTag":
						ownerTag = r.Value; // s30
						break;

					case "rn":
						// Only a dn already met earlier among the attributes is used here; if dn
						// follows rn, an empty rn remains empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; // s0
						break;

					case "status":
						status = r.Value; // s0
						break;

					case "weight":
						weight = r.Value; // s30
						break;

					case "width":
						width = r.Value; // s30
						break;

					default: // undefined-property
						// Keeps the value under the attribute name with a capitalised first
						// character; if Add throws, the catch stores it through the indexer.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
				catch
				{
					// Any failure while storing a known attribute puts that raw value into
					// xtraProperty instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// For an empty tag the reader is left on this element's start node, with nothing to
			// read as children.
			if(isEmpty)
			{
				// It is an empty XML tag
				return;
			}

			// Walks the content after the attributes, skipping non-element nodes. The first end
			// tag reached ends the load, which is this element's own only when every child's load
			// ends on that child's end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					// end the loop when end of element reached
					return;
				}

				if (r.NodeType != XmlNodeType.Element) continue;
				
				AciBase child = ClassFactory.CreateObject(r.Name);
				// Listed before loading, so even a child that fails midway remains attached here.
				this.child.Add(child); // child list building
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Fills in the MO attributes used for URI name resolution.
		/// </summary>
		public string MakePDn()
		{
			// Returns the fixed text "None"; the object's fields play no part.
			return String.Format("None");
		}

		#region meta
		/// <summary>
		/// Depth, height, weight and width are read-only and take no pattern; their listed values
		/// are "defaultValue" and "not-applicable".
		/// </summary>
		public static readonly AciPropertyMeta DepthMeta = new AciPropertyMeta("Depth", "depth", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not-applicable"}, new string[] { "0-4294967295"} );
		/// <summary>
		/// Descr and OwnerKey accept up to 128 characters of letters, digits, space and the listed
		/// punctuation.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta HeightMeta = new AciPropertyMeta("Height", "height", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not-applicable"}, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"} );
		/// <summary>
		/// Name is limited to 64 characters of letters, digits, '-', '.', ':' and '_'.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"} );
		/// <summary>
		/// OwnerTag shares the OwnerKey character set with a 64-character cap.
		/// </summary>
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
		/// <summary>
		/// Allows up to three comma-joined words from created, modified and deleted, such as
		/// "created,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta WeightMeta = new AciPropertyMeta("Weight", "weight", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not-applicable"}, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta WidthMeta = new AciPropertyMeta("Width", "width", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not-applicable"}, new string[] { "0-4294967295"} );

		/// <summary>
		/// Names the object "phys" with FaultDelegate as the only child class. It has to stay below
		/// the property metas because static initializers run top to bottom; moved up, the property
		/// array would hold nulls.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapPhysicalDef", "eqptcapPhysicalDef", "phys", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate"}, new string[] { "admin" },new AciPropertyMeta[] {DepthMeta, DescrMeta, DnMeta, HeightMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, WeightMeta, WidthMeta});

		#endregion
	}

}
