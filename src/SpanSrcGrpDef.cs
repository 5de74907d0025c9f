/*
 * Represents one source group as a managed object: it holds the group's attributes, validates the
 * writable ones, records which writable ones changed, and converts the object to and from XML.
 * Each setter validates its value and then sets a bit in dirtyMask0. WriteXml with the Dirty
 * option writes only the attributes whose bits are set, while All also writes the read-only state.
 * LoadFromXml assigns fields directly, so it skips the setters' validation and dirty bits. It
 * keeps unknown or unparsable attributes in xtraProperty and then loads nested elements as
 * children through ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	//A group of source interfaces to be spanned.
	public class SpanSrcGrpDef : ManagedObject 
	{
		//Administrative state. Fault and event reporting by this provider can be enabled or disabled.
		private string adminSt;

		/// <summary>
		/// No setter exists; this is filled only by LoadFromXml and is written only when the option
		/// is All.
		/// </summary>
		private string childAction;

		//Information about this managed object.
		private string descr;

		//Operational state of source from fault perspective. If no-fault, traffic could be streaming.
		private string fstate;

		//Operational state of source.
		private UInt64 fstateMap;

		//This field indicates where this object was created.
		private string lcOwn;

		//Timestamp when this object was last modified. 
		private string modTs;

		//Monitoring policy attached to this managed object
		private string monPolDn;

		//Name of the source group.
		private string name;

		//Original source of this object.
		private string oDn;

		//The key for the owner of this policy. The format is domain:owner.
		private string ownerKey;

		//The owner of a policy.
		private string ownerTag;

		/// <summary>
		/// Read-only. It is parsed as UInt16, so a value such as 70000 or a non-number fails to
		/// parse and is kept as text in xtraProperty instead.
		/// </summary>
		private ushort uid;

		/// <summary>
		/// Bits 0x01 to 0x08 of dirtyMask0 are used in WriteXml for dn, rn, status and the extra
		/// properties, so the field bits here start at 0x10.
		/// </summary>
		private const UInt32 FLD_MASK0_ADMINST = 0x10u;

		private const UInt32 FLD_MASK0_DESCR = 0x20u;

		private const UInt32 FLD_MASK0_NAME = 0x40u;

		private const UInt32 FLD_MASK0_OWNERKEY = 0x80u;

		private const UInt32 FLD_MASK0_OWNERTAG = 0x100u;

		/// <summary>
		/// This is the union of all nine bits, 0x01 through 0x100: 0x0f | 0xf0 | 0x100 = 0x1ff.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0x1ffu;

		static Dictionary<string, int> propertyIndex = null;

		//class constructor
		public SpanSrcGrpDef()
		{
		}

		//class constructor with parent managed object input
		public SpanSrcGrpDef(ManagedObject pMo)
		{
			// Sets the link in both directions: the parent reference on this object, then this
			// object in the parent's collection.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		//mark the fields in this object as changed.  The FLD_MASK is the bit field used for all fields.
		public override void MarkDirty()
		{
			// Setting every bit makes a Dirty write emit every mask-gated attribute. Read-only
			// attributes are still written only with All.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// The setter checks values against this pattern through Validator.ValidateProperty. A
		/// value outside the three listed words throws.
		/// </summary>
		[RegularExpression(@"^(defaultValue|disabled|enabled)$")]
		public string AdminSt
		{
			get
			{
				return adminSt;
			}

			set
			{
				// ValidateProperty throws a ValidationException before the dirty bit and the field
				// change, so a rejected value leaves the object as it was.
				// RegularExpressionAttribute lets null and empty strings through.
				Validator.ValidateProperty(value,new ValidationContext(this, null, null) { MemberName = "AdminSt"});

				// The bit is set even when the new value equals the old one.
				dirtyMask0 |= FLD_MASK0_ADMINST;
				adminSt = value;
			}
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		/// <summary>
		/// Allows up to 128 characters from the listed set. For example, "uplink span" passes, but
		/// "a=b" fails because '=' is not in the set.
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
				Validator.ValidateProperty(value,new ValidationContext(this, null, null) { MemberName = "Descr"});

				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		public string Fstate
		{
			get
			{
				return fstate;
			}
		}

		public UInt64 FstateMap
		{
			get
			{
				return fstateMap;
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

		/// <summary>
		/// Allows 1 to 64 characters from hyphen, dot, colon, underscore and alphanumerics. For
		/// example, "grp-1" passes and "grp 1" fails on the space.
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
				Validator.ValidateProperty(value,new ValidationContext(this, null, null) { MemberName = "Name"});

				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		public string ODn
		{
			get
			{
				return oDn;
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
				Validator.ValidateProperty(value,new ValidationContext(this, null, null) { MemberName = "OwnerKey"});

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
				Validator.ValidateProperty(value,new ValidationContext(this, null, null) { MemberName = "OwnerTag"});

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


		//child container management
		public void AddChild(ManagedObject mo)
		{
			// Unlike the parent-taking constructor, this only appends to child and does not set
			// the added object's parent.
			child.Add(mo);
		}



		//Xml serialization
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		 	WriteXml(w, "spanSrcGrpDef", option);
		}

		//Xml serialization
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			//skip serialization if Mo is not dirty
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			// Writable fields share this test: any option other than Dirty writes them, and Dirty
			// writes them only when their bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
			{
				w.WriteAttributeString("adminSt", adminSt);
			}
			// Read-only fields appear only with All, because a Dirty write sends back only what
			// the setters changed.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			{
				w.WriteAttributeString("descr", descr);
			}
			// dn has no constant of its own and uses bit 0x01.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("fstate", fstate);
			}
			// An unparsable fstateMap is kept in xtraProperty under "FstateMap" and written by the
			// extras loop. Skipping it here keeps the attribute from being written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FstateMap"))
			{
				w.WriteAttributeString("fstateMap", XmlConvert.ToString(fstateMap));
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
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("oDn", oDn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
			{
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
			{
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0)
			{
				// If rn is empty but dn is set, rn is taken from dn by removing everything up to
				// the last '/' outside square brackets. The balancing group d counts bracket
				// depth, and the match needs depth zero at the slash. For example,
				// "uni/tn-a/srcgrpdef-g1" gives "srcgrpdef-g1", and "uni/rsa-[a/b]" gives
				// "rsa-[a/b]".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			// Same guard as for fstateMap: an unparsable uid kept in xtraProperty is written only
			// once, by the extras loop.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0)
			{
				foreach (string key in xtraProperty.Keys) {
					// Keys were stored through FirstCharUpper on load, so FirstCharLower is
					// applied here when writing them out as attribute names.
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			//write child content
			childWriteXml(w, option);
			// Children are written before the end tag, so they nest inside this element.
			w.WriteEndElement();
		}


		//Xml de-serialization
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			//remember whether the element is empty before moving through its attributes
			bool isEmpty = r.IsEmptyElement;

			//save Acihandle to be stored in this object and its children
			SetHandle(Acihandle);

			// Each attribute is handled on its own. A failure in one attribute does not stop the
			// others from loading.
			while (r.MoveToNextAttribute())
			{
				try {
				switch (r.Name)
				{
					case "adminSt":
						adminSt = r.Value;
						break;
					case "childAction":
						childAction = r.Value;
						break;
					case "descr":
						descr = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "fstate":
						fstate = r.Value;
						break;
					case "fstateMap":
						// XmlConvert.ToUInt64 throws on input such as "-1" or "abc". The catch
						// then keeps the raw text under "FstateMap", which also stops WriteXml
						// from writing the numeric field.
						fstateMap = XmlConvert.ToUInt64(r.Value);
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
					case "oDn":
						oDn = r.Value;
						break;
					case "ownerKey":
						ownerKey = r.Value;
						break;
					case "ownerTag":
						ownerTag = r.Value;
						break;
					case "rn":
						// This uses the same derivation as WriteXml, but dn must already have been
						// read. If an empty rn comes before dn, rn stays empty.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// If Add throws, the catch below stores the value through the indexer
						// instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch {
					// Catches any failure inside the switch and keeps the raw attribute text under
					// its capitalised name rather than losing it.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			//read child Mo if Mo is not empty element
			if (isEmpty) return;

			// This returns on the first end tag it reaches, which is this element's own. That
			// works because each child's LoadFromXml has already consumed its own content.
			while(r.Read())
			{
				//if the Xml segment has no more content for this Mo then return
				if (r.NodeType == XmlNodeType.EndElement) return;

				//if the element read by XmlReader is of type element then try to create its child
				if (r.NodeType == XmlNodeType.Element)
				{
					// The child is created from the element name and added to child before its own
					// attributes and children are loaded into it.
					AciBase ManagedObject = ClassFactory.CreateObject(r.Name);
					child.Add(ManagedObject);
					ManagedObject.LoadFromXml(r,Acihandle);
				}
			}
		}

		public override string MakeRn()
		{
			// Builds the rn from name. For example, name "g1" gives "srcgrpdef-g1", and a null
			// name gives "srcgrpdef-".
			return string.Format("srcgrpdef-{0}",name);
		}

		public string MakePDn()
		{
			return string.Format("None");
		}

		/// <summary>
		/// This is the same privilege list passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "tenant-protocol-l2"};

		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta FstateMeta = new AciPropertyMeta("Fstate", "fstate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "invalid-src-epg-type", "invalid-src-port-type", "no-fault", "no-vpc-src-for-local-dest", "nonlocal-src-port", "src-epg-not-available", "src-epg-not-ready", "src-port-same-as-dest"}, new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta FstateMapMeta = new AciPropertyMeta("FstateMap", "fstateMap", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"} );

		/// <summary>
		/// Naming access marks name as the value that fills {name} in Meta's "srcgrpdef-{name}",
		/// matching MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"} );

		/// <summary>
		/// Allows up to three comma-separated values from created, modified and deleted, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"} );

		/// <summary>
		/// Ties the class together: the XML element name, the rn pattern, the child class names,
		/// the privileges, and every property descriptor above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SpanSrcGrpDef","spanSrcGrpDef","srcgrpdef-{name}",_VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,new string[] {"FaultCounts","FaultDelegate","FaultInst","HealthInst","SpanSpanLbl","SpanSpanLblDef","SpanSrc","SpanSrcDef","SpanVSrc","SpanVSrcDef"}, new string[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[] {AdminStMeta, DescrMeta, DnMeta, FstateMeta, FstateMapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, ODnMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
		// End of generated code
	}
}
