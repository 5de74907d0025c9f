/*
 * Holds one rbqmUseCase object as plain fields, describes each of its properties in static
 * metadata, and moves it to and from XML. Each settable property validates its value against its
 * RegularExpression attribute and then sets a bit in dirtyMask0, so WriteXml with the Dirty option
 * emits only the changed attributes; MarkDirty sets every bit at once. LoadFromXml fills the
 * fields straight from the reader's attributes, keeps unknown or unparseable ones in xtraProperty,
 * and builds nested elements as child objects through ClassFactory. MakeRn builds the relative
 * name from name in the same "uc-{name}" form that Meta declares.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class RbqmUseCase : ManagedObject 
	{
		/// <summary>
		/// Set only by LoadFromXml and written back only when the option is All.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// A ushort, so it holds 0 to 65535; a larger uid in XML fails to parse in LoadFromXml.
		/// </summary>
		private ushort uid;

		/// <summary>
		/// Each FLD_MASK0_* constant is one bit of dirtyMask0. WriteXml tests bits 1, 2, 4 and 8
		/// directly for dn, rn, status and the extra properties, so the bits here start at 16.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;
		private const uint FLD_MASK0_NAME = 32u;
		private const uint FLD_MASK0_OWNERKEY = 64u;
		private const uint FLD_MASK0_OWNERTAG = 128u;
		/// <summary>
		/// 255 is the OR of all eight bits, 1 through 128.
		/// </summary>
		private const uint FLD_MASK0 = 255u;

		public static string[] AccessPrivilege = new string [] { "admin" };

		// Property definition
		public static readonly AciPropertyMeta DescrMeta =
			new AciPropertyMeta("Descr", 
				"descr", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, 
				null, 
				null, 
				@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 
				new string [] { }, 
				new string [] { "0-4294967295" });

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
		/// The "uc-{name}" pattern has the same form as the string MakeRn formats. The property
		/// list repeats the individual *Meta fields above.
		/// </summary>
		public static readonly AciMoMeta Meta =
			new AciMoMeta("RbqmUseCase", 
				"rbqmUseCase", 
				"uc-{name}", 
				_VersionMeta.Version102j,
				AciMoMeta.AccessType.InputOutput, 
				new string [] { 
					"FaultCounts", 
					"FaultDelegate", 
					"HealthInst", 
					"RbqmRsInitial" }, 
				new string [] { "admin" },
				new AciPropertyMeta [] { 
					DescrMeta, 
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
		public RbqmUseCase()
		{
			
		}

		public RbqmUseCase(ManagedObject pMo)
		{
			// The parent link is set before pMo.AddManagedObject is called, and pMo must not be
			// null.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Overwrites the mask instead of OR-ing into it, so the next Dirty write emits every
			// configurable attribute, including dn, rn, status and the extra properties.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return descr;
			}

			set
			{
				// Validation runs before the mask and the field change, so a rejected value throws
				// ValidationException and leaves both untouched. For example, a 129-character
				// descr throws. Null or empty passes, because the RegularExpression attribute
				// accepts those.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){
					MemberName = "Descr"
				});

				dirtyMask0 |= FLD_MASK0_DESCR;

				descr = value;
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
				// An empty or null name passes despite the {1,64} pattern, and MakeRn would then
				// give "uc-".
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
			// Appends with no check for duplicates or type, to the same child list that
			// LoadFromXml fills.
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "rbqmUseCase", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode with no bit set, nothing is written at all, not even the element or
			// its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Read-only attributes are written only when the option is All.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);

			// Configurable attributes are written for any option other than Dirty, or under Dirty
			// when their bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
					w.WriteAttributeString("descr", descr);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
					w.WriteAttributeString("dn", dn);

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

			// When rn is empty and dn is not, the rn is derived from dn. The regex deletes
			// everything up to the last '/' that lies outside square brackets, tracking bracket
			// depth with a balancing group. For example, "uni/tn-a/uc-x" gives "uc-x" and
			// "uni/uc-[a/b]" gives "uc-[a/b]". A dn with no such '/' is written unchanged.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
					w.WriteAttributeString("status", status);

			// xtraProperty holds "Uid" only when LoadFromXml could not parse uid. The raw value
			// then goes out in the extra-property loop below, so uid is not written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
	                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			// Children come after all attributes, because XmlWriter rejects attributes once
			// element content has been written.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement is false while the
			// reader sits on an attribute node.
			var empty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Fields are assigned directly, bypassing the setters' validation and dirty bits.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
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
							// Uses this.dn as read so far; if rn comes before dn in attribute
							// order, dn may still be null and the empty rn is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							// Throws for non-numeric text or values above 65535; the catch below
							// then keeps the raw text.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
	                    default:
	                        // Add throws on a repeated key, and the catch then overwrites it, so
	                        // the last value wins.
	                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
	                        break;
					}
				}
				catch (Exception)
				{
	                // Any attribute whose conversion or insertion failed ends up here under its
	                // first-char-upper name.
	                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no end tag, so reading further would consume the parent's
			// content.
			if (empty)
			{
				return;
			}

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

				// The child's LoadFromXml must consume its own subtree, so that the next
				// EndElement seen here is this element's own.
				AciBase acb = ClassFactory.CreateObject(r.Name);
				child.Add(acb);
				acb.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, a name of "web" gives "uc-web".
			return string.Format("uc-{0}", name);
		}

		public string MakePDn()
		{
			// Returns a fixed string that does not depend on any field.
			return string.Format(@"None");
		}
	}
}
