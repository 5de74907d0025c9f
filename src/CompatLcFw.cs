/*
 * Represents one compatLcFw object as a node in a ManagedObject tree, with typed fields, a dirty
 * bit mask and static property metadata. Public setters check values against DataAnnotations
 * attributes and set a bit in dirtyMask0. WriteXml reads that mask to write either every attribute
 * or only the changed ones. LoadFromXml fills the fields straight from an XmlReader without
 * validating them or setting any bits, then builds each child element through ClassFactory and
 * lets it load itself. MakeRn builds the relative name from name with the same lcfw- prefix that
 * Meta declares.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	public class CompatLcFw : ManagedObject
	{

		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private ushort uid;
		private string vendor;
		private string version;
		/// <summary>
		/// Covers bits 0 to 7 of dirtyMask0. WriteXml uses bits 0 to 3 for dn (0x1), rn (0x2),
		/// status (0x4) and the extra attributes (0x8). Bits 4 to 7 belong to descr, name, vendor
		/// and version.
		/// </summary>
		private const uint FLD_MASK0 = 0xFFu;
		public static string[] AccessPrivilege = { "admin", };
		/// <summary>
		/// Constructor
		/// </summary>
		public CompatLcFw()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pMo"> is parent ManagedObject</param>
		public CompatLcFw(ManagedObject pMo)
		{
			// The parent link is set first, and then the parent registers this object, so the link
			// exists in both directions once the constructor returns.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// This function mark all properties as changed so that on the
		/// next commit() operation, this MO properties will also be
		/// considered into account
		/// </summary>
		public override void MarkDirty()
		{
			// Assigns the mask rather than ORing into it, so a later Dirty-mode write includes dn,
			// rn, status, the extra attributes and all four settable fields.
			dirtyMask0 = FLD_MASK0;
		}
		// Property for childAction
		protected internal string ChildAction
		{
			get {
				return childAction;
			}
		}
			 
		// Property for descr
		private const uint FLD_MASK0_DESCR = 0x1u << 4;

		/// <summary>
		/// Allows 0 to 128 characters from the listed set. For example, "fw image" passes, but any
		/// text containing a double quote fails.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			set
			{
				// ValidateProperty throws ValidationException on a mismatch before the next two
				// lines run, so a rejected value changes neither the field nor the dirty bit.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}

			get
			{
				return descr;
			}
		}
	
		// Property for lcOwn
		public string LcOwn {
			get {
				return lcOwn;
			}
		}
			 
		// Property for modTs
		public string ModTs {
			get {
				return modTs;
			}
		}
			 
		// Property for name
		private const uint FLD_MASK0_NAME = 0x1u << 5;

		/// <summary>
		/// Unlike Descr, this requires at least one character, allows '=' and rejects '/' and
		/// backslash. For example, "fw-1.0" passes and "a/b" fails.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}

			get
			{
				return name;
			}
		}
	
		// Property for uid
		public ushort Uid {
			get {
				return uid;
			}
		}
			 
		// Property for vendor
		private const uint FLD_MASK0_VENDOR = 0x1u << 6;

		[StringLength(512, MinimumLength = 0)]
		public string Vendor
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Vendor" });
				dirtyMask0 |= FLD_MASK0_VENDOR;
				vendor = value;
			}

			get
			{
				return vendor;
			}
		}
	
		// Property for version
		private const uint FLD_MASK0_VERSION = 0x1u << 7;

		[StringLength(512, MinimumLength = 0)]
		public string Version
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Version" });
				dirtyMask0 |= FLD_MASK0_VERSION;
				version = value;
			}

			get
			{
				return version;
			}
		}
	
		/// <summary>
		/// Each pattern repeats its setter's pattern without the ^ and $ anchors.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Expects yyyy-MM-ddTHH:mm:ss, then an optional three-digit fraction and an optional
		/// +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts up to three of created, modified and deleted joined by commas, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The rn template lcfw-{name} matches what MakeRn builds, and NameMeta is the only
		/// property marked Naming.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompatLcFw", "compatLcFw", "lcfw-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CompatRsFabRel", "CompatRsNeighRel", "CompatRsProtGRel", "CompatRsSuppHw", "CompatRsUpgRel", "CompatRtFabFw", "CompatRtFabRel", "CompatRtNeighFw", "CompatRtNeighRel", "CompatRtProtGFw", "CompatRtProtGRel", "CompatRtUpgRel" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta, VendorMeta, VersionMeta }
		);

		/// <summary>
		/// Adds a child ManagedObject to the list of children
		/// </summary>
		/// <param name="mo"> Child Managed Object reference/object</param>
		public void AddChild(ManagedObject mo)
		{
			// Appends to the child list without setting the child's parent link, unlike the
			// constructor that takes a parent.
			child.Add(mo);
		}

		/// <summary>
		/// XML Write for Mo CompatLcFw
		/// </summary>
		public override void WriteXml(XmlWriter w , WriteXmlOption option = WriteXmlOption.All )
		{
			WriteXml(w, "compatLcFw", option);
		}

		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an unchanged object writes nothing, not even its own element, so its
			// children are skipped as well.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			    return;
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs and uid are written only with All. Any option other than
			// Dirty writes the remaining attributes whatever the mask holds.
			if (option == WriteXmlOption.All )     
				w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
				w.WriteAttributeString("descr", descr);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
				w.WriteAttributeString("name", name);
			// An empty rn is derived from dn by removing everything up to the last '/' that lies
			// outside square brackets. For example, dn "p/q/lcfw-[a/b]" gives "lcfw-[a/b]",
			// because the bracketed '/' leaves group d unbalanced and cannot end the match.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
				w.WriteAttributeString("status", status);
			// Skipped when a Uid extra property exists, so the uid attribute is not written a
			// second time by the extra-attribute loop.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
				w.WriteAttributeString("vendor", vendor);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VERSION) != 0))
				w.WriteAttributeString("version", version);
			// Because there are no braces, this condition controls only the foreach below.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))

				/*populate xtraProperty*/
				foreach(String Key in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(Key), xtraProperty[Key]);

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// This method intializes the current MO from the XML
		/// </summary>
		/// <param name="r">is XML reader for current MO namespace and properties</param>
		/// /// <param name="Acihandle">is AciHandle for current session</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is read before moving onto the attributes, because once the reader
			// sits on an attribute node it no longer describes the element.
			var empty = r.IsEmptyElement; SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				
				/*populate xtraProperty in case of decoupled properties in meta model*/
				try{
				// Any exception in this switch, such as a failed uid parse or a duplicate key in
				// Add, goes to the catch, which stores the raw text by indexer assignment.
				switch(r.Name){
				case "childAction":
					childAction =  r.Value;
					break;
				case "descr":
					descr =  r.Value;
					break;
				case "dn":
					dn =  r.Value;
					break;
				case "lcOwn":
					lcOwn =  r.Value;
					break;
				case "modTs":
					modTs =  r.Value;
					break;
				case "name":
					name =  r.Value;
					break;
				case "rn":
					// Uses whatever dn has been read so far, so the derivation only works when the
					// dn attribute comes before rn.
					rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status =  r.Value;
					break;
				case "uid":
					// Throws on text that is not a number or on a value above 65535, such as
					// "70000". The catch then keeps that text under an upper-cased key.
					uid =  XmlConvert.ToUInt16(r.Value);
					break;
				case "vendor":
					vendor =  r.Value;
					break;
				case "version":
					version =  r.Value;
					break;
					// Unknown attributes are kept under a name with its first letter upper-cased,
					// so WriteXml can write them back with the first letter lowered.
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					break;
				}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
				
			}

			if ( empty ) return;
			// Each child load stops on the child's own end tag, so the first EndElement seen here
			// closes this element.
			while( r.Read() )
			{
				if ( r.NodeType == XmlNodeType.EndElement )
					break;

				// If a virtual node type found, continue
				if (r.NodeType != XmlNodeType.Element)
				    continue; 

				// The class is chosen by element name alone. The child is added before it loads,
				// so it stays in the list even if loading throws.
				AciBase child =  ClassFactory.CreateObject(r.Name);

				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, name "fw1" gives "lcfw-fw1", and a null name gives "lcfw-".
			return string.Format("lcfw-{0}", this.name);
		}
   
		public string MakePDn()
		{
			return string.Format("None");
		}

	}
	
}
