/*
 * Models one vnsMRel object as a set of string properties that are filled from an XML element and
 * written back out as one. LoadFromXml copies each attribute into its field, keeps unknown
 * attributes in xtraProperty, then creates nested child objects through ClassFactory and recurses
 * into them. WriteXml emits the element, its attributes and then its children through
 * childWriteXml. No property has a setter, so after construction the fields change only through
 * LoadFromXml. The static meta fields describe each property's access, length bounds and allowed
 * values, and Meta ties them to the "mRel-{key}" naming rule that MakeRn follows.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
using Calranex.Aci;
	public class VnsMRel : ManagedObject
	{

		/// <summary>
	/// Constructor
	/// </summary>
		public VnsMRel()
		{
		}

		/// <summary>
		/// Sets the parent link before registering with the parent, so the parent reference is
		/// already in place by the time the parent holds this object.
		/// </summary>
		public VnsMRel(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so every bit of FLD_MASK0 is set at once whatever dirtyMask0
		/// held before.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		private string cardinality;
		private string childAction;
		private string description;
		private string dispFeature;
		private string dispLabel;
		private string key;
		private string lcOwn;
		private string mandatory;
		private string modTs;
		private string monPolDn;
		private string name;

		public string Cardinality
		{
			 get { return cardinality; }
		}


		protected internal string ChildAction
		{
			 get { return childAction; }
		}


		public string Description
		{
			 get { return description; }
		}


		public string DispFeature
		{
			 get { return dispFeature; }
		}


		public string DispLabel
		{
			 get { return dispLabel; }
		}


		public string Key
		{
			 get { return key; }
		}


		public string LcOwn
		{
			 get { return lcOwn; }
		}


		public string Mandatory
		{
			 get { return mandatory; }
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
			child.Add(mo);
		}

		/// <summary>
		/// Supplies "vnsMRel" as the element name; the overload below lets a caller write the same
		/// attributes under another name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w, "vnsMRel", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
		{
			// A clean object written with the Dirty option produces nothing at all, not even its
			// children, because this return comes before childWriteXml.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) 
			{
				return;
			}

			w.WriteStartElement(localName);

			// Every attribute below is gated on All, so a dirty object written with the Dirty
			// option yields an element with no attributes that still contains its children.
			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("cardinality", this.cardinality);
			}

			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("childAction", this.childAction);
			}

			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("description", this.description);
			}

			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("dispFeature", this.dispFeature);
			}

			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("dispLabel", this.dispLabel);
			}

			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("key", this.key);
			}

			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("lcOwn", this.lcOwn);
			}

			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("mandatory", this.mandatory);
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
			    // When rn is empty but dn is set, the regex removes everything up to the last
			    // slash that lies outside square brackets, tracking bracket depth with a balancing
			    // group; for dn "uni/tn-a/mRel-[x/y]" the slash inside the brackets is skipped and
			    // rn becomes "mRel-[x/y]".
			    if (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))
				{
					w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
				}
				else
				{
					w.WriteAttributeString("rn", rn);
				}
			}

			if (option == WriteXmlOption.All)
			{
			    w.WriteAttributeString("status", this.status);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Read before moving to the attributes, because once the reader is positioned on an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;

			// The same handle is passed to every child below, so the whole loaded subtree shares
			// it.
			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) 
			{
				try
				{

				switch(r.Name) 
				{
					case "cardinality":
					    cardinality = r.Value;
						break;
					case "childAction":
					    childAction = r.Value;
						break;
					case "description":
					    description = r.Value;
						break;
					case "dispFeature":
					    dispFeature = r.Value;
						break;
					case "dispLabel":
					    dispLabel = r.Value;
						break;
					case "dn":
					    dn = r.Value;
						break;
					case "key":
					    key = r.Value;
						break;
					case "lcOwn":
					    lcOwn = r.Value;
						break;
					case "mandatory":
					    mandatory = r.Value;
						break;
					case "modTs":
					    modTs = r.Value;
						break;
					case "monPolDn":
					    monPolDn = r.Value;
						break;
					case "name":
					    name = r.Value;
						break;
					// An empty rn is derived from dn, which only works if the dn attribute came
					// earlier in the element, since attributes are handled in document order.
					case "rn":
					    if (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))
						{
							rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
						}
						else
						{
							rn = r.Value;
						}
						break;
					case "status":
					    status = r.Value;
						break;
					// Unrecognised attribute names are stored under their FirstCharUpper form, so
					// they are kept rather than dropped.
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception ex)
				{
					// A failing assignment stores the raw value as an extra property instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

		    // A self-closing element has no content, and reading on would consume the nodes that
		    // follow it in the parent.
		    if (isEmpty)
		    {
		        return;
		    }

		    // Each child is added to child before it loads and reads up to its own end tag, so the
		    // EndElement that stops this loop is this element's closing tag.
		    while(r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				AciBase acb = ClassFactory.CreateObject(r.Name);
				child.Add(acb);
				acb.LoadFromXml(r, Acihandle);
			}
		}


		public static string[] AccessPrivilege = {"admin"};


		/// <summary>
		/// Create-only and limited to the four listed values.
		/// </summary>
		public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {@"1", @"defaultValue", @"n", @"unspecified"}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta DescriptionMeta = new AciPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta DispFeatureMeta = new AciPropertyMeta("DispFeature", "dispFeature", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta DispLabelMeta = new AciPropertyMeta("DispLabel", "dispLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

		/// <summary>
		/// The naming property, 1 to 512 characters; MakeRn places it after "mRel-".
		/// </summary>
		public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta MandatoryMeta = new AciPropertyMeta("Mandatory", "mandatory", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {@"defaultValue", @"false", @"no", @"true", @"yes"}, new string[] {@"0-4294967295"});

		/// <summary>
		/// Accepts date-times with optional milliseconds and an optional offset written with a plus
		/// sign; "never" is also listed as an allowed value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});


		/// <summary>
		/// Marks the class output-only and lists the class names of the children it may hold, the
		/// admin privilege and the property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsMRel", "vnsMRel", "mRel-{key}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "VnsRsConnector", "VnsRsTarget"}, new string[] {"admin"}, new AciPropertyMeta[] { CardinalityMeta, DescriptionMeta, DispFeatureMeta, DispLabelMeta, DnMeta, KeyMeta, LcOwnMeta, MandatoryMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });

		/// <summary>
		/// Four low bits; this is the value MarkDirty stores in dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xFU;

		
		/// <summary>
		/// For key "k1" this gives "mRel-k1"; a null key formats as empty, giving "mRel-".
		/// </summary>
		public override string MakeRn() 
		{
			return string.Format("mRel-{0}", key);
		}

		/// <summary>
		/// Returns the literal "None" without reading the parent or dn.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

	}
}
