/*
 * Holds one CDP instance policy record as a set of string attributes and converts it to and from
 * XML. LoadFromXml fills the fields from an element's attributes and then builds and loads any
 * child elements through ClassFactory. WriteXml writes the fields back as attributes and then
 * writes the children. MakeRn and MakePDn build naming strings from fixed text and the name field.
 * The static meta objects describe each attribute's access, pattern and allowed values, and Meta
 * groups them for the whole class.
 */
using System;
using System.Xml;
using System.Dynamic;
using System.Text;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class CdpInstPol : ManagedObject
	{
		/// <summary>
		/// MarkDirty copies this constant into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		private string childAction;

		private string descr; 

		private string holdIntvl;

		private string lcOwn;

		private string modTs;

		private string name; 

		private string ownerKey; 

		private string ownerTag; 

		private string txFreq;
		
		public CdpInstPol() : base()
		{
		}
		
		/// <summary>
		/// Sets the parent and also adds this object to the parent's list, so a policy built this
		/// way is linked in both directions.
		/// </summary>
		public CdpInstPol(ManagedObject pMo) : this()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{ return childAction; }
		}

		public string Descr
		{
			get
			{ return descr; }
		}

		
		public string HoldIntvl
		{
			get
			{ return holdIntvl; }
		}

		
		public string LcOwn
		{
			get
			{ return lcOwn; }
		}

		
		public string ModTs
		{
			get
			{ return modTs; }
		}

		
		public string Name
		{
			get
			{ return name; }
		}

		
		public string OwnerKey
		{
			get
			{ return ownerKey; }
		}

		
		public string OwnerTag
		{
			get
			{ return ownerTag; }
		}

		
		public string TxFreq
		{
			get
			{ return txFreq; }
		}
		
		
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		/// <summary>
		/// Uses "cdpInstPol" as the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "cdpInstPol", option);
		}
		
		/// <summary>
		/// Only WriteXmlOption.All writes attributes. With Dirty on an object that IsDirty reports
		/// as clean, nothing is written. With any other case, the element is written with no
		/// attributes and only its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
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
				w.WriteAttributeString("descr", descr);
			}
			
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("holdIntvl", holdIntvl);
			}
			
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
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
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			
			
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, the regex removes everything up to and including
				// the last '/' that is not inside square brackets, leaving the last dn segment.
				// For example, "uni/fabric/cdpInstP-x" gives "cdpInstP-x". The balancing group d
				// counts open brackets, so a '/' inside [...] is not treated as a split point.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txFreq", txFreq);
			}
			
			// Children are written inside this element, so they must come before WriteEndElement.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// The reader must be on this object's start element. When the method returns, the reader
		/// is on the matching end element, or still inside the element if that element was empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is read before moving to the attributes, because IsEmptyElement only describes
			// the element node.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						
						
						case "childAction": 
						
						
						childAction = r.Value; 
						break;

						case "descr": 
						
						
						descr = r.Value; 
						break;

						case "dn": 
						
						
						dn = r.Value; 
						break;

						case "holdIntvl": 
						
						
						holdIntvl = r.Value; 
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

						case "ownerKey": 
						
						
						ownerKey = r.Value; 
						break;

						case "ownerTag": 
						
						
						ownerTag = r.Value; 
						break;

						case "rn": 
						
						
						// The rn is derived from dn only if the dn attribute came earlier in the
						// element. Otherwise dn is still unset here and the empty value is kept.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

						break;

						case "status": 
						
						
						status = r.Value; 
						break;

						case "txFreq": 
						
						
						txFreq = r.Value; 
						break;

						default: 
						
						
						// An attribute with no field of its own is kept in xtraProperty under its
						// name with the first letter made upper case.
						xtraProperty.Add(Utils.FirstCharUpper((string)r.Name), r.Value); 
						break;
						
					}
				}
				catch
				{
					// If the switch throws, the value is stored through the indexer instead, so a
					// repeated name overwrites rather than fails.
					xtraProperty[Utils.FirstCharUpper((string)r.Name)] = r.Value;
				}
			}
			if (empty)
			{
				return;
			}
			// Each child element is created by its element name and loads its own subtree. That
			// nested call stops at the child's end element, so this loop then moves on to the next
			// sibling and returns at this object's own end element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				AciBase acb = ClassFactory.CreateObject(r.Name);
				child.Add(acb);
				acb.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Builds "cdpInstP-" followed by name, matching the "cdpInstP-{name}" pattern in Meta. For
		/// example, name "default" gives "cdpInstP-default". A null name gives just "cdpInstP-".
		/// </summary>
		public override string MakeRn()
		{
			
			StringBuilder r = new StringBuilder();
			
			r.Append("cdpInstP");
			
			r.Append("-");
			r.Append(name);
			return r.ToString();
		}

		/// <summary>
		/// Always returns "uni/fabric", whatever the field values.
		/// </summary>
		public string MakePDn()
		{
			
			StringBuilder r = new StringBuilder();
			
			r.Append("uni");
			r.Append("/");
			r.Append("fabric");
			return r.ToString();
		}
		
		/// <summary>
		/// Descr may be empty or up to 128 characters from the listed set.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, null, null, 
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, 
			null, new string[]{}, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta("HoldIntvl", "holdIntvl", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, null, null, 
			null, new string[] { "defaultValue" }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, 
			null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, 
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// Naming access marks name as the value that goes into the rn. It needs 1 to 64 letters,
		/// digits, '-', '.', ':' or '_'.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.Naming, null, null, 
			@"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, null, null, 
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, null, null, 
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, 
			null, new string[]{}, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// Accepts up to three comma-separated entries of created, modified or deleted, or an empty
		/// string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, null, null, 
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta TxFreqMeta = new AciPropertyMeta("TxFreq", "txFreq", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, null, null, 
			null, new string[] { "defaultValue" }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// Lists all eleven property metas. There is no entry for childAction, which is still read
		/// and written as XML.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CdpInstPol", "cdpInstPol", "cdpInstP-{name}", _VersionMeta.Version102j, 
			AciMoMeta.AccessType.OutputOnly, new string[] { 
			"FaultDelegate"}, new string[] { 
			"admin",  "fabric-protocol-l1"},  new AciPropertyMeta[] {
			DescrMeta,
			DnMeta,
			HoldIntvlMeta,
			LcOwnMeta,
			ModTsMeta,
			NameMeta,
			OwnerKeyMeta,
			OwnerTagMeta,
			RnMeta,
			StatusMeta,
			TxFreqMeta
		});

		/// <summary>
		/// Holds the same two privileges as those given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "admin",  "fabric-protocol-l1"};
	}
	
}
