/*
 * Models a named session node whose relative name is "session-" plus its name, under the fixed
 * parent path "sys/mockroot". Setters for most fields check the value against a pattern before
 * setting the field's bit in a dirty mask. WriteXml reads that mask when asked to emit only
 * changed attributes, and otherwise writes everything in alphabetical attribute order before
 * recursing into the children. LoadFromXml sets fields straight from the attributes without
 * checks, keeps unknown attributes as extra properties, and creates one child object per nested
 * element through ClassFactory.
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
///meta classId: MockMockSession<br />
///local classId: mockMockSession<br />
///</summary>
public class MockMockSession : ManagedObject {
	// Variables::START
	private string childAction;
	private string descr;
	private string duration;
	private string modTs;
	private string mode;
	private string name;
	private string observable;
	private string ownerKey;
	private string ownerTag;
	/// <summary>
	/// Bits 1, 2, 4 and 8 belong to dn, rn, status and the extra properties in WriteXml, so the
	/// seven class fields run from 0x10 to 0x400.
	/// </summary>
	private const uint FLD_MASK0_DESCR = 0x00000010u;
	private const uint FLD_MASK0_DURATION = 0x00000020u;
	private const uint FLD_MASK0_MODE = 0x00000040u;
	private const uint FLD_MASK0_NAME = 0x00000080u;
	private const uint FLD_MASK0_OBSERVABLE = 0x00000100u;
	private const uint FLD_MASK0_OWNERKEY = 0x00000200u;
	private const uint FLD_MASK0_OWNERTAG = 0x00000400u;
	/// <summary>
	/// 0xF plus the seven field bits 0x10 through 0x400 gives 0x7FF.
	/// </summary>
	private const uint FLD_MASK0 = 0x000007ffu;
	private static Dictionary<string, int> keyIndices = null;

	// Variables::END


        
	public MockMockSession() : base() {
	}
 	/// <summary>
	/// This is a constructor, that creates ManagedObject instance and adds it to the given parent.
	/// </summary>
	public MockMockSession(ManagedObject pMo): base()  {
		// The parent is recorded first, then the parent's collection takes this object.
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	///<summary>
	/// Set all properties as Dirty
	///</summary>
	public override void MarkDirty() {
	// A Dirty write after this call emits dn, rn, status, the extra properties and every settable
	// field, but still not childAction or modTs.
	dirtyMask0 = FLD_MASK0;
	}
	// Properties::START

	protected internal string ChildAction {
		get {
			return childAction;
		}
	}

	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
	public string Descr {
		get {
			return descr;
		}
		set {
			// A value that fails the pattern throws ValidationException, leaving descr and its
			// dirty bit as they were.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
			dirtyMask0 |= FLD_MASK0_DESCR;
			descr = value;
		}
	}
	
	/// <summary>
	/// The pattern check applies to the string value. Numbers outside 1 to 4294967295 throw
	/// before the field or the dirty mask changes.
	/// </summary>
	[RegularExpression(@"^([1-9]|[1-9][0-9]{1,8}|[1-3][0-9]{9}|4[0-1][0-9]{8}|42[0-8][0-9]{7}|429[0-3][0-9]{6}|4294[0-8][0-9]{5}|42949[0-5][0-9]{4}|429496[0-6][0-9]{3}|4294967[0-1][0-9]{2}|42949672[0-8][0-9]|429496729[0-5]|defaultValue)$")]
	public string Duration {
		get {
			return duration;
		}
		set {
			// Each alternative caps one digit position. "4294967295" matches the last numeric
			// branch, while "4294967296" fails it, and "0" or "007" fail because no branch allows
			// a leading zero. "defaultValue" is the only word accepted.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Duration" });
			dirtyMask0 |= FLD_MASK0_DURATION;
			duration = value;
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
	/// Exactly one of the three words, with matching case, so "once" throws.
	/// </summary>
	[RegularExpression("^(Once|Repeated|defaultValue)$")]
	public string Mode {
		get {
			return mode;
		}
		set {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Mode" });
			dirtyMask0 |= FLD_MASK0_MODE;
			mode = value;
		}
	}
	
	/// <summary>
	/// Name
	///</summary>
	[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
	public string Name {
		get {
			return name;
		}
		set {
			// The pattern asks for 1 to 64 characters from letters, digits and "-._:". "s1" passes
			// and "s 1" throws. The RegularExpression attribute does not reject an empty string.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
			dirtyMask0 |= FLD_MASK0_NAME;
			name = value;
		}
	}
	
	public string Observable {
		get {
			return observable;
		}
		set {
			// This setter has no attribute check, so any string, including null, is stored and
			// marked dirty.
			dirtyMask0 |= FLD_MASK0_OBSERVABLE;
			observable = value;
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
	///  Adds MockObject to MockSession
	/// </summary>
	/// <param name="mo">Managed Object to add to MockSession</param>
	public void AddChild(ManagedObject mo) {
		// The child is appended without setting its parent link.
		this.child.Add(mo);
	}
	
	
	public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		// This supplies the element name that the second overload writes.
		WriteXml(w, "mockMockSession", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// A clean object writes nothing under Dirty, so its children are not visited either.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", this.childAction);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
			w.WriteAttributeString("descr", this.descr);
		// Bit 1 marks dn. The attributes are emitted in alphabetical order of their names.
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
			w.WriteAttributeString("dn", this.dn);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DURATION) != 0))
			w.WriteAttributeString("duration", this.duration);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", this.modTs);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODE) != 0))
			w.WriteAttributeString("mode", this.mode);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
			w.WriteAttributeString("name", this.name);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OBSERVABLE) != 0))
			w.WriteAttributeString("observable", this.observable);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
			w.WriteAttributeString("ownerKey", this.ownerKey);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
			w.WriteAttributeString("ownerTag", this.ownerTag);
		// An empty rn is derived from dn by removing the prefix up to the last "/" outside square
		// brackets. For example "sys/mockroot/session-s1" gives "session-s1".
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
			w.WriteAttributeString("status", this.status);
		// All extra properties share bit 8. Their keys go out with a lowercase first letter.
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
			foreach (string s in xtraProperty.Keys)
				w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
		childWriteXml(w, option);
	       w.WriteEndElement();
	}
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// This must be captured before MoveToNextAttribute, since on an attribute node
		// IsEmptyElement reports on the attribute, not the element.
		bool isEmpty = r.IsEmptyElement;
        // The handle is set before the children are created, and the same handle is passed to each
        // child below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
            // These are plain assignments: no pattern check and no dirty bit. An empty rn uses dn
            // only if dn was read earlier in the attribute order.
            switch (r.Name) {
			case "childAction" :
                childAction = r.Value;
                break;
			case "descr":
                descr = r.Value;
                break;
			case "dn":
                dn = r.Value;
                break;
			case "duration":
                duration = r.Value;
                break;
			case "modTs":
                modTs = r.Value;
                break;
			case "mode":
                mode = r.Value;
                break;
			case "name":
                name = r.Value;
                break;
			case "observable":
                observable = r.Value;
                break;
			case "ownerKey":
                ownerKey = r.Value;
                break;
			case "ownerTag":
                ownerTag = r.Value;
                break;
			case "rn":
                // An empty rn with dn "sys/mockroot/session-a" becomes "session-a". A non-empty rn
                // is kept as given.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
			case "status":
                status = r.Value;
                break;
			default:
                // Unknown attribute names are stored with a capitalised first letter, for example
                // "extra" as "Extra".
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
            } catch {
                // If an assignment throws, the attribute is stored as an extra property.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element ends here, because it has no child nodes and no end tag to read.
        if (isEmpty)
            return;
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The element name picks the class to create, and the new object is added to the
            // children before it loads its own subtree.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
	}

 	public override string MakeRn() {
		// The result depends only on name: "s1" gives "session-s1", and a null name gives
		// "session-".
		StringBuilder rn = new StringBuilder();
		rn.Append("session-" + name);
		return rn.ToString();
	}

	
	public string MakePDn() {
		// This is the fixed path of MockMockRoot, "sys" plus "mockroot", independent of any field.
		return string.Format("sys/mockroot");
	}
	

	public static string[] AccessPrivilege = {"admin"};
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta DurationMeta = new AciPropertyMeta("Duration", "duration", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"1-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"Once", "Repeated", "defaultValue"}, new string[]{"0-4294967295"});
	/// <summary>
	/// Name is the one property here with AccessType.Naming, and it is the field MakeRn appends
	/// after "session-".
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta ObservableMeta = new AciPropertyMeta("Observable", "observable", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// The third argument "session-{name}" mirrors MakeRn's concatenation of "session-" with the
	/// name field.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("MockMockSession", "mockMockSession", "session-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate", "MockStats"}, new string[]{"admin"},new AciPropertyMeta[]{DescrMeta, DnMeta, DurationMeta, ModTsMeta, ModeMeta, NameMeta, ObservableMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
}
}
