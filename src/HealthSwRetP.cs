/*
 * Two managed-object classes that convert between XML elements and typed fields. The first has six
 * writable string properties, each checked against a regex and tracked in a dirty bitmask. The
 * second has only read-only properties, filled by parsing or by one constructor. LoadFromXml reads
 * each attribute into a field and keeps unknown or unparseable ones in the inherited xtraProperty
 * store. It then builds child objects through ClassFactory from the nested elements, recursively.
 * WriteXml goes the other way; with WriteXmlOption.Dirty it emits only fields whose dirty bit is
 * set, so setting properties and then writing Dirty carries just the changed fields.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
// HealthSwRetP
public class HealthSwRetP : ManagedObject {
/// <summary>
/// Creates an object with no parent and every field at its default; LoadFromXml can fill it
/// afterwards.
/// </summary>
public HealthSwRetP() {
}

/// <summary>
/// The parent pointer is set first, then the parent is asked to add this object, so afterwards the
/// object is reachable from pMo. A null pMo cannot be used, since AddManagedObject is called on it.
/// </summary>
public HealthSwRetP(ManagedObject pMo) {
     SetParentManagedObject(pMo);
     pMo.AddManagedObject(this);
}

/// <summary>
/// Overwrites dirtyMask0 with 1023, which sets bits 0 through 9. The six local flags at bits 4 to 9
/// and bits 0 to 3 all read as changed, so a Dirty write emits every field they guard.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
}
/// <summary>
/// No setter; only LoadFromXml assigns childAction, and WriteXml emits it only with
/// WriteXmlOption.All.
/// </summary>
protected internal string ChildAction {
    get {
       return this.childAction;
    }
}
[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
public string Descr {
    get {
       return this.descr;
    }
    set {
         // Validator.ValidateProperty looks up the RegularExpression attribute on the named member
         // and throws ValidationException on a mismatch. This happens before the dirty bit or
         // field changes, so a rejected value leaves the object as it was; every writable property
         // here follows this order.
         Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
        // The flag is set even when the new value equals the old one, so any assignment puts descr
        // into the next Dirty write.
        dirtyMask0 |= FLD_MASK0_DESCR;
        this.descr = value;
    }
}
/// <summary>
/// LcOwn, ModTs and Uid have no setter and are only filled by LoadFromXml.
/// </summary>
public string LcOwn {
    get {
       return this.lcOwn;
    }
}
/// <summary>
/// The pattern is checked against the string value through DataAnnotations. It also takes
/// "defaultValue", which the metadata below allows as a named value.
/// </summary>
[RegularExpression(@"^([1-9][0-9]{3}|[1-4][0-9]{4}|50000|defaultValue)$")]
public string MaxSize {
    get {
       return this.maxSize;
    }
    set {
         // Traced through the pattern: "1000" passes by the first branch and "49999" by the
         // second, and "50000" matches the literal. "999" has too few digits and "50001" matches
         // no branch, so both throw ValidationException.
         Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MaxSize" });
        dirtyMask0 |= FLD_MASK0_MAXSIZE;
        this.maxSize = value;
    }
}
public string ModTs {
    get {
       return this.modTs;
    }
}
[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
public string Name {
    get {
       return this.name;
    }
    set {
         // The pattern needs 1 to 64 letters, digits or - . : _ characters; MakeRn builds the
         // relative name from this value.
         Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
        dirtyMask0 |= FLD_MASK0_NAME;
        this.name = value;
    }
}
[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
public string OwnerKey {
    get {
       return this.ownerKey;
    }
    set {
         Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
        dirtyMask0 |= FLD_MASK0_OWNERKEY;
        this.ownerKey = value;
    }
}
[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
public string OwnerTag {
    get {
       return this.ownerTag;
    }
    set {
         // Same check as OwnerKey but capped at 64 characters instead of 128.
         Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
        dirtyMask0 |= FLD_MASK0_OWNERTAG;
        this.ownerTag = value;
    }
}
[RegularExpression(@"^([1-9][0-9]{2}|1000|defaultValue)$")]
public string PurgeWin {
    get {
       return this.purgeWin;
    }
    set {
         // Values 100 to 999 pass through the first branch and 1000 through the literal; "99" and
         // "1001" are rejected, in line with the 100-1000 range in PurgeWinMeta.
         Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PurgeWin" });
        dirtyMask0 |= FLD_MASK0_PURGEWIN;
        this.purgeWin = value;
    }
}
/// <summary>
/// Held as ushort and parsed with XmlConvert.ToUInt16, so only 0 to 65535 can be loaded into it.
/// </summary>
public ushort Uid {
    get {
       return this.uid;
    }
}
/// <summary>
/// Appends straight to the inherited child list without setting a parent link; the cast throws
/// InvalidCastException if mo is not an AciBase.
/// </summary>
public void AddChild(ManagedObject mo) {
     child.Add((AciBase)mo);
}
/// <summary>
/// Uses "healthSwRetP" as the element name; the overload below lets a caller pass another.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
	WriteXml(w, "healthSwRetP", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
	// With Dirty and nothing changed, nothing is written at all, not even an empty element, so
	// children are skipped too.
	if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
		return;
	}
	w.WriteStartElement(localName);
	// childAction, lcOwn, modTs and uid are written only with All. The other fields are written
	// for any option except Dirty, and under Dirty only when their bit is set.
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("childAction", this.childAction);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
		w.WriteAttributeString("descr", this.descr);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0)) {
		w.WriteAttributeString("dn", this.dn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("lcOwn", this.lcOwn);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MAXSIZE) != 0)) {
		w.WriteAttributeString("maxSize", this.maxSize);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("modTs", this.modTs);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
		w.WriteAttributeString("name", this.name);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
		w.WriteAttributeString("ownerKey", this.ownerKey);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
		w.WriteAttributeString("ownerTag", this.ownerTag);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PURGEWIN) != 0)) {
		w.WriteAttributeString("purgeWin", this.purgeWin);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)) {
		// When rn is empty but dn is set, rn is computed from dn. The pattern counts [ and ] in
		// the balancing group d and accepts a "/" only at depth zero. Being greedy, it stops at
		// the last such "/", and Replace deletes everything through it. For
		// "uni/fabric/swhretp-default" the result is "swhretp-default".
		w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)) {
		w.WriteAttributeString("status", this.status);
	}
	// uid is skipped when xtraProperty already holds "Uid", which LoadFromXml creates when the uid
	// text fails to parse. The loop below then writes that raw text instead, so the attribute
	// appears only once.
	if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
		w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) {
		// Keys were stored through Utils.FirstCharUpper in LoadFromXml and pass through
		// Utils.FirstCharLower on the way out.
		foreach (var entry in xtraProperty) {
			w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
		}
	}

	// Children are written after all attributes, with the same option, before this element is
	// closed.
	childWriteXml(w, option);

	w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
	// Read before moving onto attributes, because once the reader sits on an attribute it no
	// longer reports on the element. The saved value decides later whether child content follows.
	bool isEmptyElmt = r.IsEmptyElement;
	// The handle is stored here and passed unchanged to every child load below.
	SetHandle(Acihandle);
	// Attributes are handled in document order, which matters for rn: it can only be derived from
	// dn when dn came earlier in the element.
	while (r.MoveToNextAttribute()) {
		try {
			switch (r.Name) {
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
				case "maxSize":
					this.maxSize = r.Value;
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
				case "purgeWin":
					this.purgeWin = r.Value;
					break;
				case "rn":
					// An empty rn attribute is replaced by the tail of dn, using the same
					// bracket-aware pattern as WriteXml; if dn has not been read yet, the empty
					// value is kept.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "uid":
					// XmlConvert.ToUInt16 throws on text such as "abc" or "70000". The catch below
					// then stores the raw text and uid keeps its previous value.
					this.uid = XmlConvert.ToUInt16(r.Value);
					break;

				default:
					// Unknown attribute names are kept under their capitalised form so WriteXml
					// can emit them again.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
		} catch (Exception e){
			// Any exception from the switch lands here. The raw value is stored under the
			// capitalised attribute name through the indexer, and reading goes on with the next
			// attribute instead of failing the whole element.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	// A self-closing element has no content or end tag, so reading further would consume the
	// parent's content.
	if (isEmptyElmt) {
		return;
	}
	// Each nested element is created by ClassFactory from its element name, added to child, then
	// loaded recursively. The nested load stops on that child's end tag, so the first EndElement
	// met here belongs to this element; text, comments and whitespace are skipped.
	while (r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) {
			break;
		}
		if (r.NodeType != XmlNodeType.Element) continue;
		AciBase obj = ClassFactory.CreateObject(r.Name);
 		child.Add(obj);
		obj.LoadFromXml(r, Acihandle);
	}
}
/// <summary>
/// For name "default" this gives "swhretp-default", the form given by "swhretp-{name}" in Meta.
/// </summary>
public override string MakeRn() {
	return string.Format("swhretp-{0}", this.name);
}
/// <summary>
/// Returns the fixed parent dn "uni/fabric" whatever the object's state.
/// </summary>
public string MakePDn()
{
    return string.Format("uni/fabric");
}

/// <summary>
/// Each entry pairs the property name with its XML attribute name, type and access kind. NameMeta
/// is the only one with AccessType.Naming, and name is the value MakeRn uses.
/// </summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MaxSizeMeta = new AciPropertyMeta("MaxSize", "maxSize", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1000-50000"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PurgeWinMeta = new AciPropertyMeta("PurgeWin", "purgeWin", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"100-1000"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Class metadata: the rn pattern, three class names, the "admin" privilege, and the property metas
/// in the same alphabetical order as the XML attributes.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("HealthSwRetP", "healthSwRetP",
 "swhretp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate","HealthRtNodeHealthRecRetP","HealthRtResHealthSwRetP"}, new string[] {"admin"}, new AciPropertyMeta[] { DescrMeta,DnMeta,LcOwnMeta,MaxSizeMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,PurgeWinMeta,RnMeta,StatusMeta,UidMeta }); 

/// <summary>
/// The dirty flags for the settable fields occupy bits 4 to 9 (16 to 512); 1023 is all ten low bits
/// set.
/// </summary>
private const uint FLD_MASK0 = 1023u;
private const uint FLD_MASK0_DESCR = 1u << 4;
private const uint FLD_MASK0_MAXSIZE = 1u << 5;
private const uint FLD_MASK0_NAME = 1u << 6;
private const uint FLD_MASK0_OWNERKEY = 1u << 7;
private const uint FLD_MASK0_OWNERTAG = 1u << 8;
private const uint FLD_MASK0_PURGEWIN = 1u << 9;
private string childAction;
private string descr;
private string lcOwn;
private string maxSize;
private string modTs;
private string name;
private string ownerKey;
private string ownerTag;
private string purgeWin;
private ushort uid;
/// <summary>
/// Lists the same single privilege as Meta.
/// </summary>
public static string[] AccessPrivilege = new string[] {"admin"};
}
// HealthUpdateDelegateHealthPayload
public class HealthUpdateDelegateHealthPayload : ManagedObject {
public HealthUpdateDelegateHealthPayload() {
}

public HealthUpdateDelegateHealthPayload(ManagedObject pMo) {
     SetParentManagedObject(pMo);
     pMo.AddManagedObject(this);
}

/// <summary>
/// Besides LoadFromXml, this is the only way to set deliveryDn, the naming field MakeRn uses,
/// because it has no setter.
/// </summary>
public HealthUpdateDelegateHealthPayload(ManagedObject pMo, string deliveryDn) {
     SetParentManagedObject(pMo);
     pMo.AddManagedObject(this);
     this.deliveryDn = deliveryDn;
}

/// <summary>
/// FLD_MASK0 is 15 here, bits 0 to 3 only; this class declares no settable field of its own.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
}
protected internal string ChildAction {
    get {
       return this.childAction;
    }
}
/// <summary>
/// Every property here is read-only; values come from the constructor or from LoadFromXml.
/// </summary>
public string DeliveryDn {
    get {
       return this.deliveryDn;
    }
}
public string IsExisting {
    get {
       return this.isExisting;
    }
}
public string LcOwn {
    get {
       return this.lcOwn;
    }
}
public string ModTs {
    get {
       return this.modTs;
    }
}
public string Name {
    get {
       return this.name;
    }
}
public uint NodeId {
    get {
       return this.nodeId;
    }
}
public string ObservableDn {
    get {
       return this.observableDn;
    }
}
public string PodId {
    get {
       return this.podId;
    }
}
/// <summary>
/// Held as a byte, so only 0 to 255 can be loaded.
/// </summary>
public byte ShardId {
    get {
       return this.shardId;
    }
}
public ulong Timestamp {
    get {
       return this.timestamp;
    }
}
public string Type {
    get {
       return this.type;
    }
}
public void AddChild(ManagedObject mo) {
     child.Add((AciBase)mo);
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
	WriteXml(w, "healthUpdateDelegateHealthPayload", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
	// Every attribute below is gated on All. With Dirty on a dirty object, or with any other
	// option, the element carries no attributes, only whatever its children write.
	if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
		return;
	}
	w.WriteStartElement(localName);
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("childAction", this.childAction);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("deliveryDn", this.deliveryDn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("dn", this.dn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("isExisting", this.isExisting);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("lcOwn", this.lcOwn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("modTs", this.modTs);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("name", this.name);
	}
	if (option == WriteXmlOption.All) {
		// Numeric fields go through XmlConvert, which formats them independently of culture.
		w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("observableDn", this.observableDn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("podId", this.podId);
	}
	if (option == WriteXmlOption.All) {
		// Because a bracketed rn can contain "/", the text after the last "/" of dn outside
		// brackets is taken, which is the whole rn.
		w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("shardId", XmlConvert.ToString(this.shardId));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("status", this.status);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("timestamp", XmlConvert.ToString(this.timestamp));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("type", this.type);
	}

	// Attributes kept in xtraProperty during load are not written by this method.
	childWriteXml(w, option);

	w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
	bool isEmptyElmt = r.IsEmptyElement;
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute()) {
		try {
			switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "deliveryDn":
					this.deliveryDn = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "isExisting":
					this.isExisting = r.Value;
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
				case "nodeId":
					// nodeId, shardId and timestamp are parsed with XmlConvert. A value outside
					// the type's range, such as "256" for the byte shardId, throws and is stored
					// in xtraProperty, while the field keeps its previous value.
					this.nodeId = XmlConvert.ToUInt32(r.Value);
					break;
				case "observableDn":
					this.observableDn = r.Value;
					break;
				case "podId":
					this.podId = r.Value;
					break;
				case "rn":
					// Same rule as in HealthSwRetP: an empty rn becomes the tail of dn only when
					// dn was read earlier.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "shardId":
					this.shardId = XmlConvert.ToByte(r.Value);
					break;
				case "status":
					this.status = r.Value;
					break;
				case "timestamp":
					this.timestamp = XmlConvert.ToUInt64(r.Value);
					break;
				case "type":
					this.type = r.Value;
					break;

				default:
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
		} catch (Exception e){
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	if (isEmptyElmt) {
		return;
	}
	// Children are read exactly as in HealthSwRetP: built by ClassFactory from the element name,
	// added to child, then loaded recursively until this element's end tag.
	while (r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) {
			break;
		}
		if (r.NodeType != XmlNodeType.Element) continue;
		AciBase obj = ClassFactory.CreateObject(r.Name);
 		child.Add(obj);
		obj.LoadFromXml(r, Acihandle);
	}
}
/// <summary>
/// Wraps deliveryDn in brackets, so "a/b" gives "udhp-[a/b]". The brackets let the rn pattern skip
/// any "/" inside deliveryDn when it derives rn from dn.
/// </summary>
public override string MakeRn() {
	return string.Format("udhp-[{0}]", this.deliveryDn);
}
public string MakePDn()
{
    // Returns the literal text "None" as the parent dn.
    return string.Format("None");
}

/// <summary>
/// DeliveryDnMeta is the only Naming property here, matching "udhp-{[DeliveryDn]}" in Meta.
/// </summary>
public static readonly AciPropertyMeta DeliveryDnMeta = new AciPropertyMeta("DeliveryDn", "deliveryDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256,  null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta IsExistingMeta = new AciPropertyMeta("IsExisting", "isExisting", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ObservableDnMeta = new AciPropertyMeta("ObservableDn", "observableDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PodIdMeta = new AciPropertyMeta("PodId", "podId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-255"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta("ShardId", "shardId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta("Timestamp", "timestamp", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fault-ack","fault-cleanup","fault-delegate","fault-process","health-score","rel-log","threshold-fault","unknown"}, new string[] {"0-4294967295"});

/// <summary>
/// Declared OutputOnly, and no property of this class has a setter.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("HealthUpdateDelegateHealthPayload", "healthUpdateDelegateHealthPayload",
 "udhp-{[DeliveryDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] { DeliveryDnMeta,DnMeta,IsExistingMeta,LcOwnMeta,ModTsMeta,NameMeta,NodeIdMeta,ObservableDnMeta,PodIdMeta,RnMeta,ShardIdMeta,StatusMeta,TimestampMeta,TypeMeta }); 

/// <summary>
/// 15 sets bits 0 to 3, the only bits MarkDirty raises for this class.
/// </summary>
private const uint FLD_MASK0 = 15u;
private string childAction;
private string deliveryDn;
private string isExisting;
private string lcOwn;
private string modTs;
private string name;
private uint nodeId;
private string observableDn;
private string podId;
private byte shardId;
private ulong timestamp;
private string type;
public static string[] AccessPrivilege = new string[] {"admin"};
}
}
