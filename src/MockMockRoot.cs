/*
 * Models a single fixed node with the relative name "mockroot" under the parent path "sys". It
 * carries a few user-settable text fields that are checked against patterns, and a bit mask
 * records which fields changed since the mask was last set. WriteXml emits the node as one XML
 * element, either with every field or with only the dirty fields. It then recurses into the
 * children. LoadFromXml fills the fields straight from the element's attributes, keeps unknown
 * attributes as extra properties, and builds each child element through ClassFactory before
 * handing the reader to that child.
 */
namespace Calranex.Aci {
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;

///<summary>
///meta classId: MockMockRoot<br />
///local classId: mockMockRoot<br />
///</summary>
public class MockMockRoot : ManagedObject {
	// Variables::START
	private string childAction;
	private string descr;
	private string disable;
	private string modTs;
	private string name;
	private string ownerKey;
	private string ownerTag;
	/// <summary>
	/// Class fields take bits from 0x10 upward. WriteXml uses the low bits 1, 2, 4 and 8 for dn,
	/// rn, status and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_DESCR = 0x00000010u;
	private const uint FLD_MASK0_DISABLE = 0x00000020u;
	private const uint FLD_MASK0_NAME = 0x00000040u;
	private const uint FLD_MASK0_OWNERKEY = 0x00000080u;
	private const uint FLD_MASK0_OWNERTAG = 0x00000100u;
	/// <summary>
	/// This is the union of the four low bits and the five field bits: 0xF + 0x10 + 0x20 + 0x40 +
	/// 0x80 + 0x100 = 0x1FF.
	/// </summary>
	private const uint FLD_MASK0 = 0x000001ffu;
	private static Dictionary<string, int> keyIndices = null;

	// Variables::END


        
	public MockMockRoot() : base() {
	}
 	/// <summary>
	/// This is a constructor, that creates ManagedObject instance and adds it to the given parent.
	/// </summary>
	public MockMockRoot(ManagedObject pMo): base()  {
		// The parent link is set before the parent's collection receives this object, so the
		// object already points at its parent when it is added.
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	///<summary>
	/// Set all properties as Dirty
	///</summary>
	public override void MarkDirty() {
	// Every bit is set, including dn, rn, status and the extra properties, so a later Dirty write
	// emits every attribute except childAction and modTs.
	dirtyMask0 = FLD_MASK0;
	}
	// Properties::START

	protected internal string ChildAction {
		get {
			return childAction;
		}
	}

	/// <summary>
	/// Allows up to 128 characters from the listed set. For example "lab #2" passes, while a tab or
	/// a double quote makes the setter throw.
	/// </summary>
	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
	public string Descr {
		get {
			return descr;
		}
		set {
			// ValidateProperty checks the RegularExpression attribute above and throws
			// ValidationException on a mismatch, before the mask or the field changes. The
			// attribute lets null and the empty string through.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
			// The OR keeps any bits already set, so dirtiness accumulates until the mask is reset.
			dirtyMask0 |= FLD_MASK0_DESCR;
			descr = value;
		}
	}
	
	/// <summary>
	/// Local role<br />
	///</summary>
	[RegularExpression("^(defaultValue|false|no|true|yes)$")]
	public string Disable {
		get {
			return disable;
		}
		set {
			// The match is exact and case-sensitive, so "yes" passes but "Yes" or "1" throws.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Disable" });
			dirtyMask0 |= FLD_MASK0_DISABLE;
			disable = value;
		}
	}
	
	/// <summary>
	/// A timestamp that can be set by the server to indicate when the object's properties had been last modified.
	///</summary>
	public string ModTs {
		get {
			return modTs;
		}
	}
	
	/// <summary>
	/// Label<br />
	///</summary>
	[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
	public string Name {
		get {
			return name;
		}
		set {
			// Only letters, digits and "-._:" are allowed, up to 64 characters. "root-1" passes
			// and "a b" throws because of the space.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
			dirtyMask0 |= FLD_MASK0_NAME;
			name = value;
		}
	}
	
	/// <summary>
	/// Key<br />
	///</summary>
	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey {
		get {
			return ownerKey;
		}
		set {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
			dirtyMask0 |= FLD_MASK0_OWNERKEY;
			ownerKey = value;
		}
	}
	
	/// <summary>
	/// Tag<br />
	///</summary>
	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag {
		get {
			return ownerTag;
		}
		set {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
			dirtyMask0 |= FLD_MASK0_OWNERTAG;
			ownerTag = value;
		}
	}

	// Properties::END

	/// <summary>
	///  Adds MockObject to MockRoot
	/// </summary>
	/// <param name="mo">Managed Object to add to MockRoot</param>
	public void AddChild(ManagedObject mo) {
		// This appends to the child list directly without calling SetParentManagedObject, unlike
		// the parent-taking constructor.
		this.child.Add(mo);
	}
	
	
	public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "mockMockRoot", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// When nothing is dirty, not even an empty element is written, and the children are
		// skipped with it.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		// childAction and modTs have no dirty bits, so they appear only under All, not under Dirty
		// or any other option.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", this.childAction);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
			w.WriteAttributeString("descr", this.descr);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DISABLE) != 0))
			w.WriteAttributeString("disable", this.disable);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
			w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", this.modTs);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
			w.WriteAttributeString("name", this.name);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
			w.WriteAttributeString("ownerKey", this.ownerKey);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
			w.WriteAttributeString("ownerTag", this.ownerTag);
		// When rn is empty, it is derived from dn by stripping everything up to the last "/" that
		// lies outside square brackets. For example "sys/mockroot" gives "mockroot", and
		// "sys/x-[a/b]" gives "x-[a/b]" because the balancing group rejects the "/" inside the
		// brackets.
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
			w.WriteAttributeString("status", this.status);
		// Extra property keys are stored with a capital first letter and written back with a
		// lowercase one, so a key of "Foo" is written as the attribute "foo".
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
			foreach (string s in xtraProperty.Keys)
				w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
		// Children are written inside this element, before its end tag.
		childWriteXml(w, option);
	       w.WriteEndElement();
	}
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// This is read before moving through the attributes, because once the reader sits on an
		// attribute, IsEmptyElement no longer describes the element.
		bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
            // Fields are assigned directly, which skips pattern checks and leaves the dirty mask
            // untouched. Attribute order matters for rn: if rn comes before dn, dn is still unset
            // and an empty rn stays empty.
            switch (r.Name) {
			case "childAction" :
                childAction = r.Value;
                break;
			case "descr":
                descr = r.Value;
                break;
			case "disable":
                disable = r.Value;
                break;
			case "dn":
                dn = r.Value;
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
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
			case "status":
                status = r.Value;
                break;
			default:
                // Unknown attributes go to the extra properties under a capitalised key, for
                // example "color" is stored as "Color".
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
            } catch {
                // If an assignment throws, the raw value is kept as an extra property.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has neither children nor an end tag, so reading further would run past
        // this node.
        if (isEmpty)
            return;
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Text, whitespace and comment nodes are skipped. Only elements become children.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            // The child consumes its own subtree, so the next Read continues after it and the
            // EndElement check ends this node's loop.
            child.LoadFromXml(r, Acihandle);
        }
	}
	/// <summary>
	/// This attribute applies to MakeRn below.
	/// </summary>
	[System.ComponentModel.Browsable(false)]

 	
 	public override string MakeRn() {
		// The relative name is the fixed "mockroot" of the class meta.
		StringBuilder rn = new StringBuilder("mockroot");
		// The result is always "mockroot", whatever the field values.
		return rn.ToString();
	}

	
	public string MakePDn() {
		// With no format items, this returns "sys".
		return string.Format("sys" + "");
	}
	

	public static string[] AccessPrivilege = {"admin"};
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta DisableMeta = new AciPropertyMeta("Disable", "disable", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// The third argument matches MakeRn's "mockroot". The class list includes MockMockSession,
	/// whose MakePDn returns "sys/mockroot", the path formed from this class's MakePDn and MakeRn.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("MockMockRoot", "mockMockRoot", "mockroot", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate", "MockMockSession"}, new string[]{"admin"},new AciPropertyMeta[]{DescrMeta, DisableMeta, DnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
}
}
