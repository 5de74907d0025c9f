using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Node Health Policy class.
	/// </summary>
	public class EqptdiagpNodeHealthPol : ManagedObject
	{
		/// <summary>
		/// Accepted value of privilege and the corresponding access level
		/// <example>
		/// access-connectivity-l1 : Provides minimal access to the Layer 1 connectivity related operations on this device.
		/// admin : Provides unrestricted admin access to read and/or modify this device.
		/// </example>
		/// </summary>
		public static string[] AccessPrivilege = {"access-connectivity-l1", "admin"};
		
		/// <summary>
		/// Bit Masks to uniquely identify modified Managed Object Properties
		/// </summary>
		private const uint FLD_MASK0_ADMINST = 0x10u;
		/// <summary>
		/// Each changed field owns one bit in dirtyMask0, and no two fields may share a bit. The
		/// bits below 0x10 are left to ManagedObject for dn, rn, status and extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x20u;
		private const uint FLD_MASK0_NAME = 0x40u;
		private const uint FLD_MASK0_OWNERKEY = 0x80u;
		private const uint FLD_MASK0_OWNERTAG = 0x100u;
		private const uint FLD_MASK0_TESTS = 0x200u;
		/// <summary>
		/// Must cover every bit above, including those used by ManagedObject, or MarkDirty will
		/// leave some fields out of Dirty writes.
		/// </summary>
		private const uint FLD_MASK0 = 0x3ffu;
		
		/// <summary>
		/// AdminSt meta property class
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "start", "stop", "suspend"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Descr meta property class
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Dn meta property class
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// LcOwn meta property class
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// ModTs meta property class
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Name meta property class
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// OwnerKey meta property class
		/// </summary>
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// OwnerTag meta property class
		/// </summary>
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Rn meta property class
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Status meta property class
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Tests meta property class
		/// </summary>
		public static readonly AciPropertyMeta TestsMeta = new AciPropertyMeta("Tests", "tests", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((memory|cpu|forwarding|port),){0,3}(memory|cpu|forwarding|port){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Uid meta property class
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Node Health Policy Meta class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpNodeHealthPol", "eqptdiagpNodeHealthPol", "nodehlth", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate"}, new string[]{"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TestsMeta, UidMeta});
		
		/// <summary>
		/// Mo constants class.
		/// </summary>
		private static Dictionary<string, int> propertyIndex;
		
		/// <summary>
		/// Property instances
		/// </summary>
		private string adminSt;
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string tests;
		private ushort uid;
		
		/// <summary>
		/// Used when no parent is known, as when ClassFactory builds a child while loading from
		/// XML.
		/// </summary>
		public EqptdiagpNodeHealthPol()
		{
		}
		
		/// <summary>
		/// Constructor for EqptdiagpNodeHealthPol class.
		/// </summary>
		/// <param name="pMo">
		/// Parent Managed Object instance to which eqptdiagpNodeHealthPol MO will be added as its child.
		/// </param>
		public EqptdiagpNodeHealthPol(ManagedObject pMo)
		{
			// The parent is set first and then this object is added to the parent's children, so
			// the new object is already linked both ways when the constructor returns. A null pMo
			// throws.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty()
		{
			// Setting every bit in the 0x3ff mask makes the next Dirty write include every
			// read-write field. This covers the bits used by ManagedObject as well as this class's
			// own bits 0x10 through 0x200.
			this.dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Property AdminSt
		/// </summary>
		[RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
		public string AdminSt
		{
			get
			{
				return this.adminSt;
			}
			set
			{
				// Validation runs before the dirty bit and the field are set, so a value that
				// fails the pattern throws ValidationException and leaves the object as it was.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "AdminSt"});
				this.dirtyMask0 |= FLD_MASK0_ADMINST;
				this.adminSt = value;
			}
		}
		
		/// <summary>
		/// Property ChildAction
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			
		}

		/// <summary>
		/// Property Descr
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		
		/// <summary>
		/// Property LcOwn
		/// </summary>
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}			
		}
		
		/// <summary>
		/// Property ModTs
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}			
		}
		
		/// <summary>
		/// Property Name
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		
		/// <summary>
		/// Property OwnerKey
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get
			{
				return this.ownerKey;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
		}
		
		/// <summary>
		/// Property OwnerTag
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get
			{
				return this.ownerTag;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
		}
		
		/// <summary>
		/// Property Tests
		/// </summary>
		[RegularExpression(@"^((memory|cpu|forwarding|port),){0,3}(memory|cpu|forwarding|port){0,1}$")]
		public string Tests
		{
			get
			{
				return this.tests;
			}
			set
			{
				// The pattern accepts up to four comma-separated names from memory, cpu,
				// forwarding and port, for example "cpu,port". It also accepts the empty string,
				// and it does not reject repeats such as "cpu,cpu".
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Tests"});
				this.dirtyMask0 |= FLD_MASK0_TESTS;
				this.tests = value;
			}
		}
		
		/// <summary>
		/// Property Uid
		/// </summary>
		public ushort Uid
		{
			get
			{
				return this.uid;
			}			
		}
		
		/// <summary>
		/// Add a Child ManagedObject to MO.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// The object is added without checking for duplicates and without setting its parent.
			this.child.Add(mo);
		}
		
		///<summary>
		/// To write eqptdiagpNodeHealthPol contents into XML format
		///</summary>
		///<param name="w">XmlWriter instance used to write xml into file.</param>
		///<param name="option">Write all or only configured objects.</param>
		/// <seealso cref="Calranex.Aci">
		/// For modification of above default behavior
		/// <see cref="Calranex.Aci.WriteXmlOption"/>
		/// </seealso>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			this.WriteXml(w, "eqptdiagpNodeHealthPol", option);
		}
		
		///<summary>
		/// To write eqptdiagpNodeHealthPol contents into XML format
		///</summary>
		///<param name="w">XmlWriter instance used to write xml into file.</param>
		///<param name="localName">Local Name.</param>
		///<param name="option">Write all or only configured objects.</param>
		/// <seealso cref="Calranex.Aci">
		/// For modification of above default behavior
		/// <see cref="Calranex.Aci.WriteXmlOption"/>
		/// </seealso>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// In Dirty mode an object with no changed fields writes nothing, not even its element,
			// and so none of its children are written either.
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Read-write fields are written in All and Configured modes, and in Dirty mode only
			// when their bit is set in dirtyMask0.
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ADMINST) != 0))
			{
				w.WriteAttributeString("adminSt", this.adminSt);
			}
			// childAction, lcOwn, modTs and uid are written only in All mode, since they are
			// read-only and have no setter to mark them changed.
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & ManagedObject.FLD_MASK0_DN) != 0))
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
			{
				w.WriteAttributeString("name", this.name);
			}
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
			{
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
			{
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & ManagedObject.FLD_MASK0_RN) != 0))
			{
				// When rn is empty but dn is set, the written rn is whatever follows the last
				// slash in dn, for example "uni/infra/nodehlth-x" gives "nodehlth-x".
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & ManagedObject.FLD_MASK0_STATUS) != 0))
			{
				w.WriteAttributeString("status", this.status);
			}
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TESTS) != 0))
			{
				w.WriteAttributeString("tests", this.tests);
			}
			if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			// Extra properties are written with their first letter lowered again, matching the
			// upper-casing done on load.
			if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & ManagedObject.FLD_MASK0_XTRAPROPERTY) != 0))
			{
				foreach (string key in this.xtraProperty.Keys)
				{
					// A null value from WriteAttributeString writes an empty attribute, so unset
					// fields appear as empty strings in All and Configured output.
					w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			// Children are written inside this element, before the end tag.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		///  To load eqptdiagpNodeHealthPol contents from XML.
		/// </summary>
		/// <param name="r">XmlReader instance from which contents to be read.</param>
		/// <param name="Acihandle">Handle specifying ACI connectivity instance</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
			// attribute, where it no longer reports whether the element has content; reading it
			// later would send a self-closing element into the child loop.
			Boolean empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "adminSt":
							// Attributes are assigned to the fields directly, skipping the
							// setters, so loaded values are neither checked against the patterns
							// nor marked dirty.
							this.adminSt = r.Value;
							break;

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
							// An empty rn is rebuilt from the last segment of dn, but only if dn
							// was read before rn in attribute order; if rn comes first, dn is
							// still unset and the empty value is kept.
							this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						case "tests":
							this.tests = r.Value;
							break;

						case "uid":
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;

						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// A value that fails to convert, such as a uid outside 0-65535 or not a
					// number, is kept as an extra property under the upper-cased name, so loading
					// goes on instead of throwing.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty)
			{
				return;
			}
			// Each child element is built by ClassFactory from its tag name and reads its own
			// subtree; the first end element at this level is this element's close tag and ends
			// the load.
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
				AciBase aciObj = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciObj);
				aciObj.LoadFromXml(r, Acihandle);
			}
		}
		
		public string MakePDn()
		{
			// The parent dn is always this fixed path and does not depend on this object's fields.
			return string.Format("uni/infra");

		}
		
	}
}
