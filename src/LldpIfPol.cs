/*
 * Holds an lldpIfPol managed object in memory and converts it to and from XML. Each settable
 * property checks its value against its RegularExpression attribute and sets a bit in dirtyMask0.
 * WriteXml reads those bits so that the Dirty option emits only changed attributes, and MarkDirty
 * sets every bit at once. LoadFromXml fills fields straight from attributes, skipping validation
 * and dirty tracking. It keeps unknown or unparsable attributes in xtraProperty and loads child
 * elements recursively through ClassFactory. The static AciPropertyMeta and AciMoMeta fields
 * describe each property and the class as a whole.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
	public class LldpIfPol : ManagedObject
	{
		/// <summary>
		/// Per-property bits start at 0x10 because WriteXml tests the low bits 1, 2, 4 and 8 for
		/// dn, rn, status and the extra properties. FLD_MASK0 = 0x3FF therefore covers all ten bits
		/// used here.
		/// </summary>
		private const uint FLD_MASK0_ADMINRXST = 0x10;
		private const uint FLD_MASK0_ADMINTXST = 0x20;
		private const uint FLD_MASK0_DESCR = 0x40;
		private const uint FLD_MASK0_NAME = 0x80;
		private const uint FLD_MASK0_OWNERKEY = 0x100;
		private const uint FLD_MASK0_OWNERTAG = 0x200;
		private const uint FLD_MASK0 = 0x3FF;

		public LldpIfPol() : base() { }

		/// <summary>
		/// Links the new object to its parent both ways: it records the parent, then adds itself to
		/// the parent's children.
		/// </summary>
		public LldpIfPol(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets every tracked bit, so a later WriteXml with the Dirty option writes all bit-gated
		/// attributes, not only those changed through setters.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		private string adminRxSt;

		[RegularExpression(@"^(defaultValue|disabled|enabled)$")]
		public string AdminRxSt {
			get { return adminRxSt; }
			set { 
				// ValidateProperty throws ValidationException on a mismatch before the dirty bit
				// or field changes, so a rejected value leaves the object untouched.
				// RegularExpressionAttribute lets null through.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminRxSt" });
				dirtyMask0 |= FLD_MASK0_ADMINRXST;
				adminRxSt = value;
			}
		}
		private string adminTxSt;

		[RegularExpression(@"^(defaultValue|disabled|enabled)$")]
		public string AdminTxSt {
			get { return adminTxSt; }
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminTxSt" });
				dirtyMask0 |= FLD_MASK0_ADMINTXST;
				adminTxSt = value;
			}
		}
		private string childAction;

		/// <summary>
		/// childAction has no setter; only LoadFromXml fills it, and WriteXml writes it only with
		/// the All option.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}
		private string descr;

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get { return descr; }
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
		private string lcOwn;

		/// <summary>
		/// lcOwn, modTs and uid are read-only here, and only LoadFromXml fills them.
		/// </summary>
		public string LcOwn {
			get { return lcOwn; }
		}
		private string modTs;

		public string ModTs {
			get { return modTs; }
		}
		private string name;

		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get { return name; }
			set { 
				// A value accepted here also becomes the suffix of MakeRn's result.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		private string ownerKey;

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get { return ownerKey; }
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}
		private string ownerTag;

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get { return ownerTag; }
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}
		private ushort uid;

		public ushort Uid {
			get { return uid; }
		}

		/// <summary>
		/// Appends mo to the same child list that LoadFromXml fills.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "lldpIfPol", option);
		}

		/// <summary>
		/// In Dirty mode, a clean object writes nothing, and a dirty one writes only attributes
		/// whose bit is set. All writes every attribute. Any other option writes the settable ones
		/// plus dn, rn, status and extras, but skips childAction, lcOwn, modTs and uid. Children
		/// are written inside the element before it closes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
				return;

			w.WriteStartElement(localName);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINRXST) != 0))
				w.WriteAttributeString("adminRxSt", adminRxSt);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINTXST) != 0))
				w.WriteAttributeString("adminTxSt", adminTxSt);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
				w.WriteAttributeString("descr", descr);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
				w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
				w.WriteAttributeString("name", name);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
				w.WriteAttributeString("ownerKey", ownerKey);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
				w.WriteAttributeString("ownerTag", ownerTag);

			// When rn is empty but dn is set, rn is derived by deleting everything up to the last
			// '/' outside square brackets. For example, dn "uni/infra/lldpIfP-x" gives
			// "lldpIfP-x", and "uni/a-[b/c]" gives "a-[b/c]" because the inner slash sits at
			// bracket depth one.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
				w.WriteAttributeString("status", status);

			// uid is skipped when xtraProperty holds a "Uid" entry, which LoadFromXml creates when
			// the text would not parse. The extra-property loop below then writes that raw text as
			// "uid", so the attribute is not written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));

			// Keys are stored with an upper first letter and written with a lower one, turning
			// "FooBar" back into "fooBar".
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
				foreach (string name in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(name), xtraProperty[name]);

			childWriteXml (w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, since IsEmptyElement describes the element
			// node and the reader sits on an attribute afterwards.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Fields are assigned directly rather than through the setters, so loaded values are
			// neither validated nor marked dirty.
			while (r.MoveToNextAttribute())
			{
				try {
					switch (r.Name)
					{
						case "adminRxSt":
							adminRxSt = r.Value;
							break;
						case "adminTxSt":
							adminTxSt = r.Value;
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
							// Same dn-based derivation as in WriteXml; it only takes effect if the
							// dn attribute came before rn in the element.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// XmlConvert.ToUInt16 throws on non-numeric text or values above
							// 65535, such as "70000". The catch below then keeps the text under
							// "Uid" in xtraProperty.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Dictionary Add throws on a key already present, so a repeated
							// unknown attribute reaches the catch and keeps its last value.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception) {
					// Any failure in the switch stores the raw attribute here instead of aborting
					// the whole load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if(empty)
				return;

			// Each child element is created from its tag name, added, and then reads itself
			// through its own end tag. So the first EndElement met here closes this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				AciBase asaBase = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(asaBase);
				asaBase.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, name "default" gives "lldpIfP-default", matching the rn pattern in
			// Meta; a null name yields just "lldpIfP-".
			return String.Format("lldpIfP-{0}", name);
		}

		public string MakePDn()
		{
			return String.Format("None");
		}

		/// <summary>
		/// Holds the same two privilege names that are passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "access-protocol-l1", "admin" };

		/// <summary>
		/// Each property meta pairs the C# property name with its XML attribute name, type, version
		/// and access type, followed by a pattern and a list of allowed values where present.
		/// </summary>
		public static readonly AciPropertyMeta AdminRxStMeta =
			new AciPropertyMeta("AdminRxSt", "adminRxSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta AdminTxStMeta =
			new AciPropertyMeta("AdminTxSt", "adminTxSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta DescrMeta =
			new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}" , new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta DnMeta =
			new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
					0u, 256u, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta LcOwnMeta =
			new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
					null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta ModTsMeta =
			new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
					null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );

		/// <summary>
		/// Name is the only property here with Naming access, and its value fills the {name} slot
		/// of the rn pattern in Meta.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta =
			new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
					null, null, @"[\-\.:_a-zA-Z0-9]{1,64}" , new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta OwnerKeyMeta =
			new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}" , new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta OwnerTagMeta =
			new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}" , new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta RnMeta =
			new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
					0u, 256u, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta StatusMeta =
			new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta UidMeta =
			new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
					null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>
		/// Describes the class: its C# and XML names, the rn pattern, InputOutput access, a list of
		/// related class names, the privileges and all twelve property metas. ChildAction has no
		/// meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("LldpIfPol", "lldpIfPol", "lldpIfP-{name}", _VersionMeta.Version102j,
			AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "LldpRtDefaultLldpIfPol", "LldpRtLldpIfPol", "LldpRtLldpIfPolCons", "LldpRtOverrideLldpIfPol", "LldpRtResLldpIfPol" }, 
				new string[] { "access-protocol-l1", "admin" }, 
				new AciPropertyMeta[] { AdminRxStMeta, AdminTxStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta }
		);
	}
}
