using System;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci {
/// <summary>
/// Fabric-wide ISIS domain policy that the client may create or modify. Settable fields validate
/// their input and mark a dirty bit so that a Dirty write sends only what changed.
/// </summary>
public class IsisDomPol : ManagedObject {
	protected internal string ChildAction {
		get { return childAction; }
	}
	/// <summary>
	/// (Write: May be set using a CreateOrModify method only. Can also be set using IMO.Set() method or explicit property assignment followed by a CreateOrModify invocation on the parent object.):Information about Isis domain
	/// </summary>
	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string Descr {
		get { return descr; }
		// Validation runs before the mask and field change. A rejected value throws
		// ValidationException and leaves both the old value and the dirty state untouched.
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
	}
	/// <summary>
	/// Local owner (local, policy, implicit)
	/// </summary>
	public string LcOwn {
		get { return lcOwn; }
	}
	/// <summary>
	/// Timestamp when MO configuration got updated (intended state updated)
	/// </summary>
	public string ModTs {
		get { return modTs; }
	}
	/// <summary>
	/// (Write: May be set using a CreateOrModify method only. Can also be set using IMO.Set() method or explicit property assignment followed by a CreateOrModify invocation on the parent object.):Maximum transmission unit.
	/// </summary>
	[RegularExpression(@"^(25[6-9]|2[6-9][0-9]|[3-9][0-9]{2}|[1-3][0-9]{3}|4[0-2][0-9]{2}|43[0-4][0-9]|435[0-2]|defaultValue)$")]
	public string Mtu {
		get { return mtu; }
		// Mtu keeps the text form, so the value written to XML is exactly what was set.
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Mtu" }); dirtyMask0 |= FLD_MASK0_MTU; mtu = value; }
	}
	/// <summary>
	/// (Write: May be set using a CreateOrModify method only. Can also be set using IMO.Set() method or explicit property assignment followed by a CreateOrModify invocation on the parent object.):Name
	/// </summary>
	[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
	public string Name {
		get { return name; }
		// Name is the naming property. Changing it changes MakeRn, so the object is addressed as a
		// different child.
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
	}
	/// <summary>
	/// (Write: May be set using a CreateOrModify method only. Can also be set using IMO.Set() method or explicit property assignment followed by a CreateOrModify invocation on the parent object.):Key used to resolve cross-naming-system conflicts
	/// </summary>
	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey {
		get { return ownerKey; }
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
	}
	/// <summary>
	/// (Write: May be set using a CreateOrModify method only. Can also be set using IMO.Set() method or explicit property assignment followed by a CreateOrModify invocation on the parent object.):Owner tag
	/// </summary>
	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag {
		get { return ownerTag; }
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
	}
	/// <summary>
	/// unique Id to be use by routing-infra protocols to identify a l3Context or a Virtual Routing and Forwarding (VRF) instance. Example: OverlayId in LISP, VpnID in BGP, vrfID in ISIS, etc
	/// </summary>
	public ushort Uid {
		get { return uid; }
	}
#region globals
private string childAction;
private string descr;
private string lcOwn;
private string modTs;
private string mtu;
private string name;
private string ownerKey;
private string ownerTag;
private ushort uid;
/// <summary>
/// Bits 0x1, 0x2, 0x4 and 0x8 are taken by dn, rn, status and extra properties in WriteXml. Field
/// bits therefore start at 0x10.
/// </summary>
private const uint FLD_MASK0_DESCR = 0x10U;
private const uint FLD_MASK0_MTU = 0x20U;
private const uint FLD_MASK0_NAME = 0x40U;
private const uint FLD_MASK0_OWNERKEY = 0x80U;
private const uint FLD_MASK0_OWNERTAG = 0x100U;
/// <summary>
/// 0x1ff is the OR of all nine bits, 0x1 through 0x100. A new field bit must be added here as well,
/// or MarkDirty will not cover it.
/// </summary>
private const uint FLD_MASK0 = 0x1ffU;
public static string[] AccessPrivilege = new string[] {
	"admin",
	"fabric-protocol-l3" };
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue",    "implicit",    "local",    "policy",    "replica",    "resolveOnBehalf" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
/// <summary>
/// Mtu accepts "defaultValue" as well as numbers in the range 256-4352.
/// </summary>
public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, null, new string[] { "defaultValue" }, new string[] { "256-4352" });
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)null, (uint?)null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// The rn template "isisDomP-{name}" must match MakeRn. The parent dn is fixed by MakePDn.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("IsisDomPol", "isisDomPol", "isisDomP-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
	"FaultDelegate",
	"IsisLvlComp",
	"IsisRtPodPGrpIsisDomP" }, new string[] {
		"admin",
		"fabric-protocol-l3"
	},
	 new AciPropertyMeta[] {
		DescrMeta,
		DnMeta,
		LcOwnMeta,
		ModTsMeta,
		MtuMeta,
		NameMeta,
		OwnerKeyMeta,
		OwnerTagMeta,
		RnMeta,
		StatusMeta,
		UidMeta }
);
#endregion
public IsisDomPol() {}
/// <summary>
/// Links both ways: this object records its parent, and the parent lists this object among its
/// children.
/// </summary>
public IsisDomPol(ManagedObject pMo) {
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}
public void AddChild(ManagedObject mo) {
	child.Add(mo);
}
/// <summary>
/// Sets all nine bits so that a Dirty write sends every settable attribute, plus dn, rn, status and
/// the extra properties.
/// </summary>
public override void MarkDirty() {
	dirtyMask0 = FLD_MASK0;
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
	WriteXml(w, "isisDomPol", option);
}
/// <summary>
/// Read-only attributes (childAction, lcOwn, modTs, uid) are written only under the enum's default
/// option, never in a Dirty write. Settable attributes are written under any option other than
/// Dirty, and under Dirty only when their bit is set.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
	if (option == WriteXmlOption.Dirty && !IsDirty()) {
		return;
	}
	w.WriteStartElement(localName);
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("childAction", childAction);
	}
	// A Dirty write with only Descr changed emits descr alone, plus dn, rn or status if their bits
	// are set.
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
		w.WriteAttributeString("descr", descr);
	}
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) {
		w.WriteAttributeString("dn", dn);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("lcOwn", lcOwn);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("modTs", modTs);
	}
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MTU) != 0) {
		w.WriteAttributeString("mtu", mtu);
	}
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
		w.WriteAttributeString("name", name);
	}
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
		w.WriteAttributeString("ownerKey", ownerKey);
	}
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
		w.WriteAttributeString("ownerTag", ownerTag);
	}
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) {
		// Same derivation as on load: dn "uni/fabric/isisDomP-default" gives rn
		// "isisDomP-default".
		w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	}
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) {
		w.WriteAttributeString("status", status);
	}
	if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid")) {
		w.WriteAttributeString("uid", XmlConvert.ToString(uid));
	}
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) {
		// Keys were stored upper-cased on load and are lower-cased back here, so "FooBar" is
		// written as "fooBar".
		foreach (string xtraKey in xtraProperty.Keys) {
			w.WriteAttributeString(Utils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
		}
	}
	// Children go after all attributes, because XmlWriter rejects attributes once child content
	// has started.
	childWriteXml(w, option);
	w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
	// Read before moving to attributes. On an attribute node IsEmptyElement is false.
	bool wasEmptyElement = r.IsEmptyElement;
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute()) {
		bool attrSet = true;
		try {
		switch (r.Name) {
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
		case "mtu":
			mtu = r.Value;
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
			// Deriving rn from dn works only if dn appeared earlier in the attribute list.
			rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			break;
		case "status":
			status = r.Value;
			break;
		case "uid":
			// Any value above 65535, or any non-numeric text, throws here. The catch then routes
			// the raw text to xtraProperty.
			uid = XmlConvert.ToUInt16(r.Value);
			break;
		default:
			attrSet = false;
			break;
		}
		} catch {
			attrSet = false;
		}
		if (!attrSet) {
			// Loaded values bypass the setters, so no validation runs and no dirty bits are set.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	if (wasEmptyElement) {
		return;
	}
	// Reads child elements until this element's end tag. Text and whitespace nodes are skipped.
	while (r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) {
			return;
		} else if (r.NodeType != XmlNodeType.Element) {
			continue;
		}
		AciBase child = ClassFactory.CreateObject(r.Name);
		this.child.Add(child);
		child.LoadFromXml(r, Acihandle);
	}
}
public override string MakeRn() {
	// With name "default" this gives "isisDomP-default"; with the parent dn that makes
	// "uni/fabric/isisDomP-default".
	return string.Format("isisDomP-{0}", name);
}
public string MakePDn() {
	return string.Format("uni/fabric");
}
}
}
