/*
 * Holds one rbqmUseCaseGroup object as plain fields, with static metadata for each property, and
 * converts it to and from XML. Name, OwnerKey and OwnerTag validate their input against a
 * RegularExpression attribute and then mark a dirtyMask0 bit, which WriteXml in Dirty mode uses to
 * write only changed attributes. LoadFromXml copies reader attributes into the fields, puts
 * unknown or unparseable ones into xtraProperty, and creates nested elements as children via
 * ClassFactory. There is no descr property, so the dirty bits sit one place lower than in
 * RbqmUseCase, and MakeRn uses the "ucg-" prefix.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class RbqmUseCaseGroup : ManagedObject 
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// Range 0 to 65535; LoadFromXml sends unparseable or out-of-range text to xtraProperty
		/// instead.
		/// </summary>
		private ushort uid;

		/// <summary>
		/// Bits 1, 2, 4 and 8 are tested directly in WriteXml for dn, rn, status and extra
		/// properties, so the named bits begin at 16.
		/// </summary>
		private const uint FLD_MASK0_NAME = 16u;
		private const uint FLD_MASK0_OWNERKEY = 32u;
		private const uint FLD_MASK0_OWNERTAG = 64u;
		/// <summary>
		/// 127 covers the seven bits 1 through 64; bit 128 is not used by this class.
		/// </summary>
		private const uint FLD_MASK0 = 127u;

		public static string[] AccessPrivilege = new string [] { "admin" };

		// Property definition
		public static readonly AciPropertyMeta DnMeta =
			new AciPropertyMeta("Dn", 
				"dn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				0, 
				256, 
				null, 
				new string [] { }, 
				new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta =
			new AciPropertyMeta("LcOwn", 
				"lcOwn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, 
				null, 
				null, 
				new string [] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, 
				new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta =
			new AciPropertyMeta("ModTs", 
				"modTs", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, 
				null, 
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
				new string [] { @"defaultValue", @"never" }, 
				new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta =
			new AciPropertyMeta("MonPolDn", 
				"monPolDn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				0, 
				256, 
				null, 
				new string [] { }, 
				new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta NameMeta =
			new AciPropertyMeta("Name", 
				"name", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.Naming, 
				null, 
				null, 
				@"[\-\.:_a-zA-Z0-9]{1,64}", 
				new string [] { }, 
				new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta OwnerKeyMeta =
			new AciPropertyMeta("OwnerKey", 
				"ownerKey", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, 
				null, 
				null, 
				@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 
				new string [] { }, 
				new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta OwnerTagMeta =
			new AciPropertyMeta("OwnerTag", 
				"ownerTag", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, 
				null, 
				null, 
				@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", 
				new string [] { }, 
				new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta =
			new AciPropertyMeta("Rn", 
				"rn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				0, 
				256, 
				null, 
				new string [] { }, 
				new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta =
			new AciPropertyMeta("Status", 
				"status", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, 
				null, 
				null, 
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
				new string [] { }, 
				new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UidMeta =
			new AciPropertyMeta("Uid", 
				"uid", 
				typeof(ushort), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, 
				null, 
				null, 
				new string [] { }, 
				new string [] { "0-4294967295" });

		/// <summary>
		/// "ucg-{name}" has the same form as MakeRn's output; the metadata lists no Descr property.
		/// </summary>
		public static readonly AciMoMeta Meta =
			new AciMoMeta("RbqmUseCaseGroup", 
				"rbqmUseCaseGroup", 
				"ucg-{name}", 
				_VersionMeta.Version102j,
				AciMoMeta.AccessType.InputOutput, 
				new string [] { 
					"FaultCounts", 
					"HealthInst", 
					"RbqmTarget" }, 
				new string [] { "admin" },
				new AciPropertyMeta [] { 
					DnMeta, 
					LcOwnMeta, 
					ModTsMeta, 
					MonPolDnMeta, 
					NameMeta, 
					OwnerKeyMeta, 
					OwnerTagMeta, 
					RnMeta, 
					StatusMeta, 
					UidMeta });
		
		// Constructors
		public RbqmUseCaseGroup()
		{
			
		}

		public RbqmUseCaseGroup(ManagedObject pMo)
		{
			// pMo must be non-null; the parent link is set before this object is passed to
			// pMo.AddManagedObject.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Setting every bit makes a following Dirty write behave like a full write of the
			// configurable attributes.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public string LcOwn
		{
			get
			{
				return lcOwn;
			}

		}

		public string ModTs
		{
			get
			{
				return modTs;
			}

		}

		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}

		}

		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get
			{
				return name;
			}

			set
			{
				// A failing value throws ValidationException before the bit and the field change.
				// Null or empty passes the attribute check, so an empty name gives MakeRn "ucg-".
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){
					MemberName = "Name"
				});

				dirtyMask0 |= FLD_MASK0_NAME;

				name = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get
			{
				return ownerKey;
			}

			set
			{
				// A value over 128 characters, or one with a character outside the class such as a
				// double quote, throws here.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){
					MemberName = "OwnerKey"
				});

				dirtyMask0 |= FLD_MASK0_OWNERKEY;

				ownerKey = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get
			{
				return ownerTag;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){
					MemberName = "OwnerTag"
				});

				dirtyMask0 |= FLD_MASK0_OWNERTAG;

				ownerTag = value;
			}
		}

		public ushort Uid
		{
			get
			{
				return uid;
			}

		}

		public void AddChild(ManagedObject mo)
		{
			// No duplicate or type check; LoadFromXml appends to this same list.
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "rbqmUseCaseGroup", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Nothing changed under Dirty means no element is emitted, so the children are skipped
			// too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);

			// Under Dirty, dn is written only when bit 1 is set; for All and other options it is
			// always written.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
					w.WriteAttributeString("dn", dn);

			// lcOwn, modTs and monPolDn are read-only and appear only in All output.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", monPolDn);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
					w.WriteAttributeString("name", name);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
					w.WriteAttributeString("ownerKey", ownerKey);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
					w.WriteAttributeString("ownerTag", ownerTag);

			// The rn fallback removes the prefix through the last '/' that lies outside brackets,
			// so "uni/ucg-g1" gives "ucg-g1". A dn with no unbracketed '/' stays whole.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
					w.WriteAttributeString("status", status);

			// Suppressed when a failed uid parse left "Uid" in xtraProperty, which then writes the
			// raw text instead.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
	                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			// Must follow the attributes, because XmlWriter refuses attributes after child
			// content.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first, because the attribute loop moves the reader off the element node.
			var empty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Assigns fields without validation or dirty bits, so freshly loaded objects write
			// nothing under Dirty until changed or marked.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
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
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "ownerKey":
							this.ownerKey = r.Value;
							break;
						case "ownerTag":
							this.ownerTag = r.Value;
							break;
						case "rn":
							// Relies on dn having appeared earlier among the attributes; otherwise
							// the empty rn is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
	                    default:
	                        // Unknown attributes go into xtraProperty; a repeated name makes Add
	                        // throw, and the catch then stores the later value.
	                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
	                        break;
					}
				}
				catch (Exception)
				{
	                // Failures of any case, such as a bad uid, are kept as raw text rather than
	                // aborting the load.
	                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty)
			{
				return;
			}

			// Skips text and other non-element nodes and stops at the first end tag. Each child's
			// LoadFromXml must read through its own end tag for this to hold.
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

		public override string MakeRn()
		{
			// For example, a name of "g1" gives "ucg-g1".
			return string.Format("ucg-{0}", name);
		}

		public string MakePDn()
		{
			// A fixed literal that ignores every field.
			return string.Format(@"uni");
		}
	}
}
