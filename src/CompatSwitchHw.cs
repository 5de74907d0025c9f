/*
 * Holds one switch hardware record as a managed-object node and moves it to and from XML elements
 * named compatSwitchHw. Each setter checks its value against data-annotation rules and sets a bit
 * in the inherited dirtyMask0. WriteXml reads that mask in Dirty mode so only changed attributes
 * go out, and MarkDirty sets every bit. LoadFromXml copies attributes straight into the fields,
 * with no checks and no dirty bits, and keeps unknown or unparsable attributes in xtraProperty. It
 * then builds child objects from nested elements through ClassFactory. The static meta fields
 * describe each property and the "swhw-{name}" rn pattern.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class CompatSwitchHw : ManagedObject 
	{
		public static string[] AccessPrivilege = { "admin" }; 

		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string model;
		private string name;
		private ushort uid;
		private string vendor;
		/// <summary>
		/// The bit values 16, 32, 64 and 128 mark the four settable strings. WriteXml tests the
		/// lower bits 1, 2, 4 and 8 for dn, rn, status and the extra attributes.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 1u << 4;
		private const uint FLD_MASK0_MODEL = 1u << 5;
		private const uint FLD_MASK0_NAME = 1u << 6;
		private const uint FLD_MASK0_VENDOR = 1u << 7;
		/// <summary>
		/// Adds up to 255, which is every bit WriteXml tests.
		/// </summary>
		private const uint FLD_MASK0 = 1u | 2u | 4u | 8u | FLD_MASK0_DESCR | FLD_MASK0_MODEL | FLD_MASK0_NAME | FLD_MASK0_VENDOR;
		
		public CompatSwitchHw() 
		{
		}

		/// <summary>
		/// Links in both directions: it records the parent first and then registers itself in the
		/// parent's collection.
		/// </summary>
		public CompatSwitchHw(ManagedObject pMo) 
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces the mask rather than OR-ing into it, so the next Dirty write emits every masked
		/// attribute. childAction, lcOwn, modTs and uid are still written only under All.
		/// </summary>
		public override void MarkDirty() 
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }
		/// <summary>
		/// Validation runs before the mask and the field change, so a rejected value, such as a
		/// 129-character string or one containing '&lt;', throws ValidationException and leaves
		/// both untouched.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return descr;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		/// <summary>
		/// The 512-character limit is checked in the setter. A 513-character value throws, and null
		/// passes.
		/// </summary>
		[StringLength(512, MinimumLength = 0)]
		public string Model
		{
			get
			{
				return model;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Model" });
				this.dirtyMask0 |= FLD_MASK0_MODEL;
				this.model = value;
			}
		}
		/// <summary>
		/// Only letters, digits, '-', '.', ':' and '_' are allowed. "n9k-c93180" passes, but "n9k
		/// c93180" throws because of the space. Name also feeds MakeRn.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		public ushort Uid { get { return uid; } }
		[StringLength(512, MinimumLength = 0)]
		public string Vendor
		{
			get
			{
				return vendor;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Vendor" });
				this.dirtyMask0 |= FLD_MASK0_VENDOR;
				this.vendor = value;
			}
		}
		/// <summary>
		/// Appends to the inherited child list without setting the child's parent, unlike the
		/// parent-taking constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "compatSwitchHw", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing at all, including its children.
			if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) return;
			w.WriteStartElement(localName);
			// Read-only values such as childAction appear only in full output, never in Dirty or
			// other modes.
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("childAction", this.childAction); 
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) 
			{
				w.WriteAttributeString("descr", this.descr); 
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0) 
			{
				w.WriteAttributeString("dn", this.dn); 
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lcOwn", this.lcOwn); 
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("modTs", this.modTs); 
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MODEL) != 0) 
			{
				w.WriteAttributeString("model", this.model); 
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) 
			{
				w.WriteAttributeString("name", this.name); 
			}
			// When rn is empty, it is taken from dn by removing everything up to the last '/' that
			// is outside square brackets. For example, "uni/a/swhw-x1" gives "swhw-x1", and
			// "a/b[c/d]" gives "b[c/d]".
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0) 
			{
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0) 
			{
				w.WriteAttributeString("status", this.status); 
			}
			// LoadFromXml puts "Uid" into xtraProperty when the uid text fails to parse. Skipping
			// the field here stops the extra-attribute loop from writing uid a second time.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); 
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VENDOR) != 0) 
			{
				w.WriteAttributeString("vendor", this.vendor); 
			}
			// Bit 8 gates every extra attribute as a group. Their names are lower-cased back to
			// the form they had when loaded.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0) 
			{
				foreach(string xtraName in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(xtraName), xtraProperty[xtraName]);
				}
			}
			// Children are written after all attributes, because XmlWriter does not accept
			// attributes once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto the attributes, because IsEmptyElement no longer
			// describes the element once the reader sits on an attribute node.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try{
				// Values are stored as they arrive, bypassing the setters' validation and dirty
				// bits.
				switch(r.Name)
				{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "model":
						this.model = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "rn":
						// This depends on dn already being read. If rn comes before dn in the
						// element, an empty rn stays empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "uid":
						// Non-numeric text or a value above 65535, such as "70000", throws here.
						// The catch then stores the raw text under "Uid".
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					case "vendor":
						this.vendor = r.Value;
						break;
					default:
						// Add throws on a repeated name. The catch then overwrites the entry, so
						// the last value wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}}catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}
			// A self-closing element has no children, so the reader is left on it.
			if(isEmpty) return;
			// Returns at the first end element, skips text and other non-element nodes, and loads
			// each element as a child.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}else if(r.NodeType != XmlNodeType.Element){
					continue;
				}
				// The element name alone picks the child's type.
				var child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// With name "leaf-hw1" this returns "swhw-leaf-hw1", matching the rn pattern in Meta.
		/// </summary>
		public override string MakeRn() 
		{
			return string.Format("swhw-{0}", this.name);
		}
		/// <summary>
		/// Returns the literal "None" whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Name is the only property marked Naming, and it is the one that fills "{name}" in the rn
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Ties the class to its XML name, its rn pattern, the one related class name, the admin
		/// privilege and the ten property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompatSwitchHw", "compatSwitchHw", "swhw-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"CompatRtSuppHw"}, new string[] {"admin"}, new AciPropertyMeta[] { CompatSwitchHw.DescrMeta, CompatSwitchHw.DnMeta, CompatSwitchHw.LcOwnMeta, CompatSwitchHw.ModTsMeta, CompatSwitchHw.ModelMeta, CompatSwitchHw.NameMeta, CompatSwitchHw.RnMeta, CompatSwitchHw.StatusMeta, CompatSwitchHw.UidMeta, CompatSwitchHw.VendorMeta});
	}
}
