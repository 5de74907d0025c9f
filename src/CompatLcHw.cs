/*
 * Represents one compatLcHw object in a ManagedObject tree and moves it to and from XML in the
 * same way as CompatLcFw, with model in place of version and a stricter name pattern. Setters
 * validate, then set their bit in dirtyMask0. WriteXml checks that mask when the Dirty option is
 * used, and LoadFromXml assigns fields directly before creating and loading child elements. Meta
 * and MakeRn share the lchw- prefix for the relative name.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	public class CompatLcHw : ManagedObject
	{

		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string model;
		private string name;
		private ushort uid;
		private string vendor;
		/// <summary>
		/// Bits 4 to 7 hold descr, model, name and vendor. Bits 0 to 3 are the dn, rn, status and
		/// extra-attribute bits tested in WriteXml.
		/// </summary>
		private const uint FLD_MASK0 = 0xFFu;
		public static string[] AccessPrivilege = { "admin", };
		/// <summary>
		/// Constructor
		/// </summary>
		public CompatLcHw()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pMo"> is parent ManagedObject</param>
		public CompatLcHw(ManagedObject pMo)
		{
			// Registers with the parent only after the parent link is set.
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
			// Sets all eight bits at once, so a Dirty-mode write emits every field that the mask
			// covers.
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

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			set
			{
				// A value that fails validation throws here and leaves both model state and the
				// dirty mask unchanged.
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
			 
		// Property for model
		private const uint FLD_MASK0_MODEL = 0x1u << 5;

		/// <summary>
		/// Only length is checked, up to 512 characters. Vendor below uses the same rule.
		/// </summary>
		[StringLength(512, MinimumLength = 0)]
		public string Model
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Model" });
				dirtyMask0 |= FLD_MASK0_MODEL;
				model = value;
			}

			get
			{
				return model;
			}
		}
	
		// Property for name
		private const uint FLD_MASK0_NAME = 0x1u << 6;

		/// <summary>
		/// Narrower than CompatLcFw's name pattern: only letters, digits, '-', '.', ':' and '_', 1
		/// to 64 characters. For example, "lc-01_a" passes and "lc 01" fails on the space.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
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
		private const uint FLD_MASK0_VENDOR = 0x1u << 7;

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
	
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The rn template lchw-{name} is the form MakeRn produces, and NameMeta alone carries the
		/// Naming access type.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompatLcHw", "compatLcHw", "lchw-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CompatRtSuppHw" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, ModelMeta, NameMeta, RnMeta, StatusMeta, UidMeta, VendorMeta }
		);

		/// <summary>
		/// Adds a child ManagedObject to the list of children
		/// </summary>
		/// <param name="mo"> Child Managed Object reference/object</param>
		public void AddChild(ManagedObject mo)
		{
			// Does not set the child's parent, whereas the parent-taking constructor does.
			child.Add(mo);
		}

		/// <summary>
		/// XML Write for Mo CompatLcHw
		/// </summary>
		public override void WriteXml(XmlWriter w , WriteXmlOption option = WriteXmlOption.All )
		{
			WriteXml(w, "compatLcHw", option);
		}

		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// An unchanged object in Dirty mode writes no element at all, including its children.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			    return;
			w.WriteStartElement(localName);
			// Attributes marked ReadOnly in the metadata (childAction, lcOwn, modTs, uid) are
			// written only for All.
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
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODEL) != 0))
				w.WriteAttributeString("model", model);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
				w.WriteAttributeString("name", name);
			// Derives rn from dn when rn is empty by cutting through the last '/' outside square
			// brackets. For example, "x/y/lchw-z" gives "lchw-z".
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
				w.WriteAttributeString("status", status);
			// Left out when an unparsable uid was kept as the extra property Uid, which prevents a
			// duplicate uid attribute.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
				w.WriteAttributeString("vendor", vendor);
			// Without braces, this test applies only to the foreach that follows.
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
			// The empty flag is captured before the attribute walk, because it is no longer
			// reliable once the reader is on an attribute.
			var empty = r.IsEmptyElement; SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				
				/*populate xtraProperty in case of decoupled properties in meta model*/
				try{
				// If any case throws, including a uid parse or a duplicate key in Add, the catch
				// stores the attribute as an extra property and overwrites any earlier value.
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
				case "model":
					model =  r.Value;
					break;
				case "name":
					name =  r.Value;
					break;
				case "rn":
					// Depends on dn already being read, so an rn attribute that comes before dn
					// stays as given.
					rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status =  r.Value;
					break;
				case "uid":
					// Fails for values outside 0 to 65535 or for text that is not a number, and
					// the raw text is then kept as an extra property.
					uid =  XmlConvert.ToUInt16(r.Value);
					break;
				case "vendor":
					vendor =  r.Value;
					break;
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					break;
				}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
				
			}

			// A self-closing element has no children, so the method returns here.
			if ( empty ) return;
			// Text, whitespace and other non-element nodes are skipped. The loop ends at this
			// element's own closing tag.
			while( r.Read() )
			{
				if ( r.NodeType == XmlNodeType.EndElement )
					break;

				// If a virtual node type found, continue
				if (r.NodeType != XmlNodeType.Element)
				    continue; 

				// The child is created from its element name and added to the list before loading,
				// so a failed load still leaves it attached.
				AciBase child =  ClassFactory.CreateObject(r.Name);

				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, name "lc1" gives "lchw-lc1".
			return string.Format("lchw-{0}", this.name);
		}
   
		public string MakePDn()
		{
			// Always returns the literal "None".
			return string.Format("None");
		}

	}
	
}
