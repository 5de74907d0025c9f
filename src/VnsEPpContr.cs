/*
 * Holds an output-only container object that is read from and written to XML in the same way as
 * VnsEPgDefTask. LoadFromXml fills its string fields from attributes, keeps unknown ones in
 * xtraProperty and builds children through ClassFactory. WriteXml emits the attributes only when
 * all fields are requested. Its relative name is the fixed string "eppContr" rather than one built
 * from a naming property, and Meta lists FaultCounts, HealthInst and VnsEPpInfo as its child
 * classes.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	


	/// <summary>
	/// <pre>
	/// This is child mo to L4/L7 service graph template
	/// </pre>
	/// </summary>
	public class VnsEPpContr	: ManagedObject
	{

		#region Constructors

		public VnsEPpContr() : base()
		{
		}

		/// <summary>
		/// Links this object into its parent's tree: the parent reference is set first, then the
		/// parent registers the object.
		/// </summary>
		public VnsEPpContr(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		#region Methods



		public override void MarkDirty()
		{
			// Sets dirtyMask0 to all bits of FLD_MASK0 in one step.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion

		#region Properties

		protected internal string ChildAction { 
			get {
				return childAction;
			}
		}
		
		public  string LcOwn { 
			get {
				return lcOwn;
			}
		}
		
		public  string ModTs { 
			get {
				return modTs;
			}
		}
		
		/// <summary>
		/// Only a getter exists; like the other fields, monPolDn is filled solely by LoadFromXml in
		/// the code shown.
		/// </summary>
		public  string MonPolDn { 
			get {
				return monPolDn;
			}
		}
		
		/// <summary>
		/// NameMeta allows up to 16 characters drawn from letters, digits, '-', '.', ':' and '_';
		/// this class exposes only a getter for the value.
		/// </summary>
		public  string Name { 
			get {
				return name;
			}
		}
		#endregion



		#region Methods

		
			
		/// <summary>
		/// Add a child to ManagedObject tree
		/// </summary>
		/// <param name="mo"></param>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		#region write Xml methods

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsEPpContr", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under the Dirty option a clean object is skipped entirely, children included.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				// If Dirty WriteXML is called, only write out xml if current MO is dirty. Our intermidiate containment MO do not qualifies.
				return;
			}

			w.WriteStartElement(localName);
			// Only WriteXmlOption.All writes attributes; any other option that passes the dirty
			// check writes a bare element around the children.
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("childAction",  childAction 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("dn",  dn 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("lcOwn",  lcOwn 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("modTs",  modTs 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("monPolDn",  monPolDn 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("name",  name 
);
			}
			if (option == WriteXmlOption.All )
			{
				// If rn is empty and dn is set, the text after the last slash outside square
				// brackets becomes rn. For example, dn "uni/tn-a/eppContr" gives "eppContr", the
				// same value MakeRn returns.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("status",  status 
);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Load Attribute if any
			bool isEmpty = r.IsEmptyElement;
			// IsEmptyElement was read before the attribute loop because it reports false while the
			// reader is on an attribute.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Every known attribute here is stored as a string, so no parse can throw; the
					// catch still applies if adding an unknown attribute to xtraProperty throws.
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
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
						case "monPolDn":
							monPolDn = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "rn":
							// Relies on dn having been set before this attribute; otherwise an
							// empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// If this Xml Element is empty element, return from here.
			if (isEmpty)
			{
				return;
			}

			// Load Child if any
			while(r.Read())
			{
				// End of current Xml Element
				if (r.NodeType == XmlNodeType.EndElement )
				{
					// Returns at this element's own end tag, since nested children consume theirs
					// inside their own LoadFromXml.
					return;
				}
				// only interested in start element. Ignore others
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// Creates the child from its element name, adds it, then lets it read its own
				// subtree from the shared reader.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}
		#endregion



		#region Parent Dn methods

		public string MakePDn()
		{
			// Returns the constant "None" whatever the object's state.
			return string.Format ("None");
		}
		#endregion
		#endregion
		
		#region AciMeta
		// Property Declaration
		

		public override string MakeRn()
		{
			// A fixed relative name with no naming property, matching the "eppContr" format given
			// to Meta.
			return "eppContr";
		}
		public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
		
		/// <summary>
		/// Dn Meta
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// LcOwn Meta
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// ModTs Meta
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// MonPolDn Meta
		/// </summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Name Meta
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Rn Meta
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Status Meta
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// ACI Meta data for VnsEPpContr
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsEPpContr", "vnsEPpContr", "eppContr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "HealthInst", "VnsEPpInfo" }, new string[]{ "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });
		
	#endregion
		
		#region Private
		/// <summary>
		/// 15 is binary 1111; MarkDirty copies the whole value into dirtyMask0.
		/// </summary>
		private const uint  FLD_MASK0 = (uint)15;

		private static Dictionary<string,int> propertyIndex;
		

		// property variable Declaration
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;

		#endregion

	}
}
