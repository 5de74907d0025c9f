/*
 * Holds a read-only fan capability object as a ManagedObject whose string fields are filled only
 * from XML. LoadFromXml copies known attributes into the private fields and stores unknown ones in
 * xtraProperty. It then builds any nested elements through ClassFactory and recurses into them.
 * WriteXml writes the same fields back as attributes, followed by the children. MakeRn rebuilds
 * the relative name from vendor, model and version. The static meta fields describe each property
 * and the object for code elsewhere in the library.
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
	/// EqptcapFan data structure definition.
	/// 
	/// Supported MO Relations.
	/// .
	/// </summary>

	public class EqptcapFan : ManagedObject
	{	
		private const uint FLD_MASK0 = 0xf;
	
		/// <summary>
		/// Assigns FLD_MASK0 to dirtyMask0 outright, so a call replaces any bits already set rather
		/// than adding to them.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}			
		} /*highest*/
		/// <summary>
		/// The backing fields in this class are assigned only in LoadFromXml, because the
		/// properties have getters only; until a load they stay null.
		/// </summary>
		private string childAction; 
		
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
		/// Placeholder for 'model' MO property.
		/// </summary>

		public string Model
		{
			get
			{
				return this.model;
			}			
		} /*30*/
		private string model; 
		
		/// <summary>
		/// Placeholder for 'vendor' MO property.
		/// </summary>

		public string Vendor
		{
			get
			{
				return this.vendor;
			}			
		} /*30*/
		private string vendor; 
		
		/// <summary>
		/// Placeholder for 'version' MO property.
		/// </summary>

		public string Version
		{
			get
			{
				return this.version;
			}			
		} /*lowest*/
		private string version; 
		
		public EqptcapFan(): base()
		{
		}

		/// <summary>
		/// pMo must be non-null, since AddManagedObject is called on it directly; the parent link
		/// is set before the parent registers this object.
		/// </summary>
		public EqptcapFan(ManagedObject pMo)
		{

			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Used to add a child MO while deserializing object tree.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// Appends to the child list without calling SetParentManagedObject, unlike the
			// parent-taking constructor.
			this.child.Add(mo);
		}

		/// <summary>
		/// Serializes to XML, adding attributes, text and child objects.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "eqptcapFan", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// For Dirty on an object that is not dirty, nothing is written, neither the element
			// nor its children.
			if(option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			
			// Attributes are emitted only for All; any other option that gets past the check above
			// yields a bare element holding only the children.
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("dn", dn);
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
				w.WriteAttributeString("model", model);
			}
			if (WriteXmlOption.All == option)
			{
				// When rn is empty but dn is set, the regex strips everything up to the last '/'
				// lying outside square brackets. For example, dn "sys/cap/fan-a-model-b-version-c"
				// gives "fan-a-model-b-version-c". A slash inside [..] never splits the name, and
				// a dn with no such slash is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("status", status);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("vendor", vendor);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("version", version);
			}

			// Children come after every attribute because XmlWriter rejects attributes once
			// element content has begun.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement is false while the
			// reader sits on an attribute node.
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

					case "dn":
						dn = r.Value; // s0
						break;

					case "lcOwn":
						lcOwn = r.Value; // s30
						break;

					case "modTs":
						modTs = r.Value; // s30
						break;

					case "model":
						model = r.Value; // s30
						break;

					case "rn":
						// Derivation needs dn to be read already: if rn comes before dn in
						// attribute order, an empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; // s0
						break;

					case "status":
						status = r.Value; // s0
						break;

					case "vendor":
						vendor = r.Value; // s30
						break;

					case "version":
						version = r.Value; // s30
						break;

					default: // undefined-property
						// Unknown attributes are kept under the name with its first character
						// raised; if Add throws, the catch below stores the value through the
						// indexer instead.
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

			if(isEmpty)
			{
				// It is an empty XML tag
				return;
			}

			// Read moves off the attributes into the content, and non-element nodes are skipped.
			// The first EndElement met is taken as this element's close, which holds when each
			// child's load stops on its own end tag, as this one does.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					// end the loop when end of element reached
					return;
				}

				if (r.NodeType != XmlNodeType.Element) continue;
				
				AciBase child = ClassFactory.CreateObject(r.Name);
				// The child is listed before it loads, so it stays in the list even if its own
				// load throws.
				this.child.Add(child); // child list building
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Fills in the MO attributes used for URI name resolution.
		/// </summary>
		public override string MakeRn()
		{
			// Matches the rn template in Meta: vendor "v1", model "m2" and version "3" give
			// "fan-v1-model-m2-version-3". Null fields leave empty segments such as
			// "fan--model--version-".
			return String.Format("fan-{0}-model-{1}-version-{2}", vendor, model, version);
		}

		/// <summary>
		/// Fills in the MO attributes used for URI name resolution.
		/// </summary>
		public string MakePDn()
		{
			// Always returns the fixed text "capabilities"; no field takes part.
			return String.Format("capabilities");
		}

		public static string[] AccessPrivilege = new string[]{
			"admin"
		};
		#region meta
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"} );
		/// <summary>
		/// Model, vendor and version are the Naming properties, the three values placed into the rn
		/// template and MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
		/// <summary>
		/// Status accepts up to three comma-joined words from created, modified and deleted, such
		/// as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new string[] { "0-4294967295"} );
		public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new string[] { "0-4294967295"} );

		/// <summary>
		/// Kept after the property metas because static initializers run in textual order; placed
		/// above them, the property array would capture nulls.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapFan", "eqptcapFan", "fan-{vendor}-model-{model}-version-{version}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "ActrlcapRule","EqptcapMfgDef","EqptcapPhysicalDef","L1capRule","L2capRule","L3capRule"}, new string[] { "admin" },new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ModelMeta, RnMeta, StatusMeta, VendorMeta, VersionMeta});

		#endregion
	}

}
