/*
 * Represents one configuration object that is read from and written back to XML, named by the two
 * naming properties name and type. It works like a sibling type with the same dirty-mask scheme,
 * plus an extra type field on bit 0x100. Setters validate against each property's
 * RegularExpression attribute and mark their own bit. WriteXml emits either all attributes or only
 * the marked ones. LoadFromXml copies attributes into fields, and unrecognised or unparsable ones
 * go to xtraProperty. Nested elements are created by name through ClassFactory and loaded
 * recursively as children.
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
	/// The Leaf selectors.
    /// 
    /// Access Privileges = [admin, fabric-equipment]
	///</summary>
	public class FabricLeafS : ManagedObject
	{
		public FabricLeafS()
		{
		}

		public FabricLeafS(ManagedObject pMo)
		{ 
			// Records pMo as the parent first, then registers this object with pMo, so the link
			// exists in both directions.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        public override void MarkDirty()
        {
            // Assigns the whole mask, covering the five field bits 0x10 through 0x100 and the low
            // bits 0x01 to 0x08 for dn, rn, status and extra properties. The next Dirty write then
            // emits every one of those attributes.
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// One bit per settable field, placed above the four low bits that WriteXml tests as
		/// literals. 0x0F | 0x10 | 0x20 | 0x40 | 0x80 | 0x100 = 0x1FF, which is FLD_MASK0.
		/// </summary>
		private const uint FLD_MASK0_DESCR =			0x000010;
		private const uint FLD_MASK0_NAME =			0x000020;
		private const uint FLD_MASK0_OWNERKEY =			0x000040;
		private const uint FLD_MASK0_OWNERTAG =			0x000080;
		private const uint FLD_MASK0_TYPE =			0x000100;
        private const uint FLD_MASK0 =              0x0001ff;

		private static Dictionary<String, int> attributeIndex;
		public static String[] AccessPrivilege = new String[] {"admin", "fabric-equipment"};

		/// <summary>
		/// childAction, lcOwn, modTs, monPolDn and uid have no setters. LoadFromXml is the only
		/// code here that assigns them.
		/// </summary>
		private String childAction;
		private String descr;
		private String lcOwn;
		private String modTs;
		private String monPolDn;
		private String name;
		private String ownerKey;
		private String ownerTag;
		private String type;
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
				// ValidateProperty runs first and throws ValidationException on a mismatch, so a
				// rejected value neither changes descr nor marks it dirty. Null or empty strings
				// pass, because RegularExpressionAttribute does not check them.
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
		/// The name of the leaf nodes.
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
				// The RegularExpression above requires 1 to 64 characters from the listed set for
				// any non-empty value. A new name also changes what MakeRn produces, but the
				// stored rn and dn are left unchanged.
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
		/// Property: Type
		/// The type of the leaf nodes.
		/// * Type: String (Range 0-4294967295)
		/// * Allowable values: [ALL, range]
		/// * This is a naming property
		///</summary>
public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new String[] {"ALL", "range"}, new String[] {"0-4294967295"});
		[RegularExpression("^(ALL|range)$")]
        public String Type {
			get {
				return type;
			}
			set {
				// The anchored pattern accepts exactly "ALL" or "range" and matches
				// case-sensitively, so "all" or "Range" throws ValidationException. Both name and
				// type go into MakeRn.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type"});
				dirtyMask0 |= FLD_MASK0_TYPE;
				type = value;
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
			// Casting to AciBase throws InvalidCastException for a ManagedObject that does not
			// derive from it.
			child.Add((AciBase)mo);
		}

		///<summary>
		/// Write XML from the outside. This method adds the element to respective tag. ex (fvTenant)
		///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes the element under the tag "fabricLeafS". Callers needing another tag use the
            // overload that takes localName.
            WriteXml(w, "fabricLeafS", option);
        }

        ///<summary>
        /// Write XML from the outside. This method should be used when adding any other tag separately.
        ///</summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// With Dirty, a clean object produces no output at all, so unchanged siblings vanish
			// from a Dirty document.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);

			// The read-only attributes, meaning those without setters, appear only with All.
			// Settable ones appear for All and for any other non-Dirty option.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
				w.WriteAttributeString("descr", descr);
			// Bits 0x1, 0x2, 0x4 and 0x8 belong to dn, rn, status and extra properties. No setter
			// in this class sets them; only MarkDirty's full mask includes them here.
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
			// An empty rn is replaced by the part of dn after its last "/" that is not inside
			// square brackets. For example, "uni/x/leaves-N1-typ-range" gives
			// "leaves-N1-typ-range", and "p/blk-[a/b]" gives "blk-[a/b]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
				w.WriteAttributeString("status", status);
			// Written with the same dirty rule as name, since type is also a naming property.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
				w.WriteAttributeString("type", type);
			// When parsing uid failed at load time, its raw text sits under "Uid" in xtraProperty.
			// It is written by the extra-property loop instead, which avoids writing the attribute
			// twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Every extra property is written with its first letter lowered again, for All, for
            // other non-Dirty options, or when bit 0x8 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0) {
                foreach (var port in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(port), xtraProperty[port]);
            }

            // Nested objects are serialised inside this element after its attributes, using the
            // same option.
            childWriteXml(w, option);

			w.WriteEndElement();
		}

		///<summary>
		/// Read XML from the request
		///</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured up front because, once the reader sits on an attribute, IsEmptyElement
			// returns false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Fields are assigned directly, bypassing the setters. Loaded values are therefore
			// neither validated nor marked dirty.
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
				            // The fallback uses whatever dn has been read so far. It only works
				            // when the dn attribute precedes rn in the element.
				            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                            break;
                        case "status":
				            status = r.Value; 
                            break;
                        case "type":
				            // Loaded as is, so a value other than ALL or range is kept here even
				            // though the setter would reject it.
				            type = r.Value; 
                            break;
                        case "uid":
				            // Text outside 0 to 65535, or text that is not a number, throws. The
				            // catch stores the raw value under "Uid" and leaves uid unchanged.
				            uid = XmlConvert.ToUInt16(r.Value); 
                            break;
                        default:
                            // A second attribute mapping to the same key makes Add throw, and the
                            // catch then overwrites the earlier value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Every failure in the switch, whether a parse error or a duplicate key, falls
                    // back to keeping the raw string keyed by the upper-cased attribute name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

			// A self-closing element has no children, so reading stops once the attributes are
			// done.
			if (isEmpty) 
				return;

			// Loops until the matching end tag. Text and other non-element nodes are skipped, and
			// each element is handed to a new child that reads through its own end tag.
			while (r.Read())
			{
				// end tag
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;

				// child element
				if (r.NodeType == System.Xml.XmlNodeType.Element) 
				{
					// ClassFactory chooses the child's class from the element name. The child
					// joins the list before its contents are loaded.
					AciBase childMo = ClassFactory.CreateObject(r.Name);
					child.Add(childMo);
					childMo.LoadFromXml(r, Acihandle);
				}
			}
		}
			public override String MakeRn()
			{
				// name "N1" with type "range" gives "leaves-N1-typ-range". Null parts format as
				// empty, so both null gives "leaves--typ-".
				return String.Format("leaves-{0}-typ-{1}", name, type);
			}
			public String MakePDn()
			{
				// Returns the literal text "None", not a null reference.
				return String.Format("None");
			}
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[0], new String[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[0], new String[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[0], new String[] {"0-4294967295"});
/// <summary>
/// Describes the class as a whole: the rn template matching MakeRn, the class names accepted as
/// children, the required privileges and the metadata for all twelve properties.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta ("FabricLeafS", "fabricLeafS", "leaves-{name}-typ-{type}", _VersionMeta.Version102j,  AciMoMeta.AccessType.InputOutput, new String[]{"FabricNodeBlk", "FabricRsLeNodePGrp", "FabricRtExtLeaves", "FabricSelectorIssues", "FaultCounts", "FaultDelegate", "HealthInst"}, new String[] {"admin", "fabric-equipment"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});
	}
}
