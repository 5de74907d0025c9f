/*
 * Represents one configuration object that can be read from and written back to XML. Its rn is
 * "leprof-" plus its name, and it sits under the fixed parent dn "uni/fabric". Validated setters
 * change the fields, and each one sets a bit in dirtyMask0. WriteXml then uses those bits to
 * choose which attributes to emit. LoadFromXml fills the fields straight from XML attributes and
 * keeps unknown attributes in xtraProperty. It then builds nested child objects through
 * ClassFactory and loads each one recursively.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

using System.Xml.Serialization;

namespace Calranex.Aci
{
	///<summary>
	/// The Leaf profile.
    /// 
    /// Access Privileges = [admin, fabric-equipment]
	///</summary>
	public class FabricLeafP : ManagedObject
	{
		public FabricLeafP()
		{
		}

		public FabricLeafP(ManagedObject pMo)
		{ 
			// Links the two objects both ways: this object records pMo as its parent, then adds
			// itself to pMo's children.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        public override void MarkDirty()
        {
            // Sets every bit in FLD_MASK0 at once: the four field bits 0x10, 0x20, 0x40 and 0x80
            // plus the low bits 0x01, 0x02, 0x04 and 0x08. WriteXml tests those low bits for dn,
            // rn, status and the extra properties. A later Dirty write therefore emits all of
            // these.
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Each user-settable field owns one bit above the low four, which WriteXml tests as
		/// literals. OR-ing them gives 0x10 | 0x20 | 0x40 | 0x80 | 0x0F = 0xFF, which is FLD_MASK0.
		/// </summary>
		private const uint FLD_MASK0_DESCR =			0x000010;
		private const uint FLD_MASK0_NAME =			0x000020;
		private const uint FLD_MASK0_OWNERKEY =			0x000040;
		private const uint FLD_MASK0_OWNERTAG =			0x000080;
        private const uint FLD_MASK0 =              0x0000ff;

		private static Dictionary<String, int> attributeIndex;
		public static String[] AccessPrivilege = new String[] {"admin", "fabric-equipment"};

		/// <summary>
		/// Only LoadFromXml assigns lcOwn, modTs, monPolDn, uid and childAction, because they have
		/// no setters. The setters below assign the other fields.
		/// </summary>
		private String childAction;
		private String descr;
		private String lcOwn;
		private String modTs;
		private String monPolDn;
		private String name;
		private String ownerKey;
		private String ownerTag;
		private UInt16 uid;

		protected internal String ChildAction { get { return childAction; } }
		///<summary>
		/// Property: Descr
		/// Descr (User Settable)
		/// * Type: String (Range 0-4294967295)
		/// * Allowable characters: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9] (Range 0-128)
		///</summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new String[0], new String[] {"0-4294967295"});
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public String Descr {
			get {
				return descr;
			}
			set {
				// Validation runs before the dirty bit and the field change. A value that fails
				// the property's RegularExpression throws ValidationException and leaves both
				// untouched. RegularExpressionAttribute treats null and empty as valid, so only
				// non-empty values are matched against the pattern.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		///<summary>
		/// Property: LcOwn
		/// LcOwn (Impl Managed)
		/// * Type: String (Range 0-4294967295)
		/// * Allowable values: [defaultValue, implicit, local, policy, replica, resolveOnBehalf]
		///</summary>
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new String[] {"0-4294967295"});
        public String LcOwn
        {
			get {
				return lcOwn;
			}
		}

		///<summary>
		/// Property: ModTs
		/// The timestamp when the object was last modified.
		/// * Type: String (Range 0-4294967295)
		/// * Default value: never
		///</summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "never"}, new String[] {"0-4294967295"});
        public String ModTs
        {
			get {
				return modTs;
			}
		}

		///<summary>
		/// Property: MonPolDn
		/// A reference to a monitoring policy.
		/// * Type: String (Range 0-4294967295)
		/// * Length: 0-256
		///</summary>
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[0], new String[] {"0-4294967295"});
        public String MonPolDn
        {
			get {
				return monPolDn;
			}
		}

		///<summary>
		/// Property: Name
		/// The name of the leaf profile.
		/// * Type: String (Range 0-4294967295)
		/// * Allowable characters: [\-\.:_a-zA-Z0-9] (Range 1-64)
		/// * This is a naming property
		///</summary>
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new String[0], new String[] {"0-4294967295"});
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public String Name {
			get {
				return name;
			}
			set {
				// Changing Name changes what MakeRn returns. The stored dn and rn fields are not
				// touched here.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		///<summary>
		/// Property: OwnerKey
		/// OwnerKey (User Settable)
		/// * Type: String (Range 0-4294967295)
		/// * Allowable characters: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9] (Range 0-128)
		///</summary>
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new String[0], new String[] {"0-4294967295"});
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public String OwnerKey {
			get {
				return ownerKey;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}

		///<summary>
		/// Property: OwnerTag
		/// OwnerTag (User Settable)
		/// * Type: String (Range 0-4294967295)
		/// * Allowable characters: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9] (Range 0-64)
		///</summary>
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new String[0], new String[] {"0-4294967295"});
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public String OwnerTag {
			get {
				return ownerTag;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}

		///<summary>
		/// Property: Uid
		/// Uid (Impl Managed)
		/// * Type: UInt16 (Range 0-4294967295)
		///</summary>
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[0], new String[] {"0-4294967295"});
        public UInt16 Uid
        {
			get {
				return uid;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is not an AciBase.
			child.Add((AciBase)mo);
		}

		///<summary>
		/// Write XML from the outside. This method adds the element to respective tag. ex (fvTenant)
		///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "fabricLeafP" as the element name. The other overload lets a caller choose a
            // different tag.
            WriteXml(w, "fabricLeafP", option);
        }

        ///<summary>
        /// Write XML from the outside. This method should be used when adding any other tag separately.
        ///</summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// In Dirty mode, an object that IsDirty() reports as clean writes nothing at all, not
			// even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);

			// Attributes that only LoadFromXml can set are written only with option All. Any other
			// option that is not Dirty still writes the settable ones.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
				w.WriteAttributeString("descr", descr);
			// The literal bits 0x1, 0x2, 0x4 and 0x8 stand for dn, rn, status and the
			// extra-property set. They sit below the per-field masks declared in this class.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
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
			// When rn is empty but dn is set, rn is derived from dn. The regex greedily removes
			// everything up to the last "/" that lies outside square brackets. For example,
			// "uni/fabric/leprof-L1" yields "leprof-L1", and "a/node-[x/y]" yields "node-[x/y]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
				w.WriteAttributeString("status", status);
			// Skipped when a "Uid" key is in xtraProperty. That key is set when a uid value failed
			// to parse during loading, and the raw text is then written by the loop below instead.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0) {
                foreach (var port in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(port), xtraProperty[port]);
            }

            // Children are written inside this element, after all of its attributes and before the
            // end tag.
            childWriteXml(w, option);

			w.WriteEndElement();
		}

		///<summary>
		/// Read XML from the request
		///</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the reader moves onto attributes, because IsEmptyElement reports false
			// while positioned on an attribute node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Values are stored raw, with no validation and no dirty bits. A freshly loaded object
			// therefore has nothing to emit in Dirty mode until a setter or MarkDirty marks
			// fields.
			while (r.MoveToNextAttribute())
            {
                try
                {
                    //assign each known attribute to its field; any attribute that is
                    //not part of the current object is kept in xtraProperty.
                    switch(r.Name)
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
                        case "ownerKey":
				            ownerKey = r.Value; 
                            break;
                        case "ownerTag":
				            ownerTag = r.Value; 
                            break;
                        case "rn":
				            // The derivation can only use a dn that appeared earlier in the
				            // attribute order. If rn comes first, dn is still unset and the empty
				            // value is kept.
				            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                            break;
                        case "status":
				            status = r.Value; 
                            break;
                        case "uid":
				            // Throws for text that is not an integer in 0 to 65535, for example
				            // "70000". The catch below then keeps the raw text.
				            uid = XmlConvert.ToUInt16(r.Value); 
                            break;
                        default:
                            // Dictionary.Add throws on a repeated key. The catch turns that into
                            // an overwrite.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any failure in the switch stores the raw value under the upper-cased name
                    // instead of losing it. For example, uid="70000" ends up as
                    // xtraProperty["Uid"]="70000", and uid keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

			// A self-closing element has no content to read, so the method stops after the
			// attributes.
			if (isEmpty) 
				return;

			// Scans forward until this element's end tag. Each nested element becomes a child, and
			// its own LoadFromXml consumes it through its matching end tag before this loop
			// continues.
			while (r.Read())
			{
				// end tag
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;

				// child element
				if (r.NodeType == System.Xml.XmlNodeType.Element) 
				{
					// The element name selects the class to instantiate, and the new object is
					// added to the children before it is loaded.
					AciBase childMo = ClassFactory.CreateObject(r.Name);
					child.Add(childMo);
					childMo.LoadFromXml(r, Acihandle);
				}
			}
		}
			public override String MakeRn()
			{
				// A name of "L101" gives "leprof-L101". A null name gives "leprof-".
				return String.Format("leprof-{0}", name);
			}
			public String MakePDn()
			{
				// Always returns the constant "uni/fabric".
				return String.Format("uni/fabric");
			}
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[0], new String[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[0], new String[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[0], new String[] {"0-4294967295"});
/// <summary>
/// Class-level metadata: the rn template, which matches MakeRn, the class names allowed as
/// children, the access privileges and every property descriptor of this class.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta ("FabricLeafP", "fabricLeafP", "leprof-{name}", _VersionMeta.Version102j,  AciMoMeta.AccessType.InputOutput, new String[]{"FabricLeafS", "FabricRsLeCardP", "FabricRsLePortP", "FaultCounts", "FaultDelegate", "HealthInst"}, new String[] {"admin", "fabric-equipment"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
	}
}
