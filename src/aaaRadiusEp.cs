/*
 * Holds one aaaRadiusEp object as string fields and moves it to and from XML. Writable properties
 * are checked against their regular expression before they are stored, and each accepted value
 * sets a bit in dirtyMask0. WriteXml with WriteXmlOption.Dirty uses those bits to emit only
 * changed attributes, while LoadFromXml fills the fields directly and builds child objects through
 * ClassFactory. The object's rn is always "radiusext" and its parent dn is "uni/userext".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci {

public class AaaRadiusEp : ManagedObject {
	public static string[] AccessPrivilege = {
		"aaa",
		"admin"
	};

	private string childAction;
	private string descr;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string name;
	private string ownerKey;
	private string ownerTag;
	private string retries;
	private string timeout;
	private ushort uid;
	/// <summary>
	/// Bits 4-9 mark the writable fields; bits 0-3 are used unnamed in WriteXml for dn, rn, status
	/// and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_DESCR = 1 << 4;
	private const uint FLD_MASK0_NAME = 1 << 5;
	private const uint FLD_MASK0_OWNERKEY = 1 << 6;
	private const uint FLD_MASK0_OWNERTAG = 1 << 7;
	private const uint FLD_MASK0_RETRIES = 1 << 8;
	private const uint FLD_MASK0_TIMEOUT = 1 << 9;
	/// <summary>
	/// The union of bits 0 through 9 is 1023 (0x3FF), which is every dirty bit WriteXml tests.
	/// </summary>
	private const uint FLD_MASK0 = (FLD_MASK0_DESCR | (1 << 0) | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_RETRIES | (1 << 1) | (1 << 2) | (1 << 3) | FLD_MASK0_TIMEOUT);

	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The range "0-5" is the same one the Retries setter pattern enforces, plus "defaultValue".
	/// </summary>
	public static readonly AciPropertyMeta RetriesMeta = new AciPropertyMeta("Retries", "retries", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-5"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The range "1-60" is the same one the Timeout setter pattern enforces, plus "defaultValue".
	/// </summary>
	public static readonly AciPropertyMeta TimeoutMeta = new AciPropertyMeta("Timeout", "timeout", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-60"});
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciMoMeta Meta = new AciMoMeta(
		"AaaRadiusEp", "aaaRadiusEp", "radiusext", _VersionMeta.Version102j, 
		AciMoMeta.AccessType.InputOutput, 
		new string[] { "AaaRadiusProvider", "AaaRadiusProviderGroup", "AaaRtResRadiusEp", "FaultCounts", "FaultDelegate", "HealthInst" }, 
		new string[] { "aaa", "admin" }, 
		new AciPropertyMeta[] {
			DescrMeta,
			DnMeta,
			LcOwnMeta,
			ModTsMeta,
			MonPolDnMeta,
			NameMeta,
			OwnerKeyMeta,
			OwnerTagMeta,
			RetriesMeta,
			RnMeta,
			StatusMeta,
			TimeoutMeta,
			UidMeta
		}
	);

	/// <summary>
	/// There is no setter, so only LoadFromXml fills this, and WriteXml emits it only under
	/// WriteXmlOption.All.
	/// </summary>
	protected internal string ChildAction
	{
		get {
			return this.childAction;
		}
	}

	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string Descr
	{
		get {
			return this.descr;
		}
		set {
			// ValidateProperty throws a ValidationException on a mismatch before the field is
			// assigned, so a rejected value leaves both the field and its dirty bit unchanged.
			// RegularExpressionAttribute treats null as valid.
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Descr"});
			this.descr = value;
			this.dirtyMask0 |= FLD_MASK0_DESCR;
		}
	}

	/// <summary>
	/// LcOwn, ModTs and MonPolDn have no setters and get values only from LoadFromXml.
	/// </summary>
	public string LcOwn
	{
		get {
			return this.lcOwn;
		}
	}

	public string ModTs
	{
		get {
			return this.modTs;
		}
	}

	public string MonPolDn
	{
		get {
			return this.monPolDn;
		}
	}

	/// <summary>
	/// The pattern allows up to 64 letters, digits, '-', '.', ':' or '_', and also allows an empty
	/// name.
	/// </summary>
	[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
	public string Name
	{
		get {
			return this.name;
		}
		set {
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Name"});
			this.name = value;
			this.dirtyMask0 |= FLD_MASK0_NAME;
		}
	}

	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey
	{
		get {
			return this.ownerKey;
		}
		set {
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "OwnerKey"});
			this.ownerKey = value;
			this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
		}
	}

	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag
	{
		get {
			return this.ownerTag;
		}
		set {
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "OwnerTag"});
			this.ownerTag = value;
			this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
		}
	}

	/// <summary>
	/// The pattern takes a number in range or the meta's "defaultValue"; any other
	/// non-numeric value fails validation in the setter.
	/// </summary>
	[RegularExpression(@"^([0-5]|defaultValue)$")]
	public string Retries
	{
		get {
			return this.retries;
		}
		set {
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Retries"});
			this.retries = value;
			this.dirtyMask0 |= FLD_MASK0_RETRIES;
		}
	}

	/// <summary>
	/// The alternatives cover 1-9, 10-59 and 60, so "0" and "61" fail while "60" and "defaultValue"
	/// pass.
	/// </summary>
	[RegularExpression(@"^([1-9]|[1-5][0-9]|60|defaultValue)$")]
	public string Timeout
	{
		get {
			return this.timeout;
		}
		set {
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Timeout"});
			this.timeout = value;
			this.dirtyMask0 |= FLD_MASK0_TIMEOUT;
		}
	}

	public ushort Uid
	{
		get {
			return this.uid;
		}
	}

	public AaaRadiusEp()
	{
	}

	/// <summary>
	/// Links both ways: the parent is recorded on this object first, then this object is registered
	/// with the parent.
	/// </summary>
	public AaaRadiusEp(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty()
	{
		// Sets all ten bits, so a Dirty write then emits dn, rn, status and the extra properties
		// as well as every writable field.
		this.dirtyMask0 = FLD_MASK0;
	}

	public void AddChild(ManagedObject mo)
	{
		// Appends to the child list without setting this object as the child's parent.
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
	{
		WriteXml(w, "aaaRadiusEp", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
	{
		// Under Dirty, an object for which IsDirty() is false writes no element at all. Any option
		// other than All or Dirty writes the masked attributes but skips childAction, lcOwn,
		// modTs, monPolDn and uid.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
		{
		w.WriteAttributeString("childAction", this.childAction);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
		{
		w.WriteAttributeString("descr", this.descr);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1 << 0)) != 0)
		{
		w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.All)
		{
		w.WriteAttributeString("lcOwn", this.lcOwn);
		}
		if (option == WriteXmlOption.All)
		{
		w.WriteAttributeString("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All)
		{
		w.WriteAttributeString("monPolDn", this.monPolDn);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
		{
		w.WriteAttributeString("name", this.name);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
		{
		w.WriteAttributeString("ownerKey", this.ownerKey);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
		{
		w.WriteAttributeString("ownerTag", this.ownerTag);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RETRIES) != 0)
		{
		w.WriteAttributeString("retries", this.retries);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1 << 1)) != 0)
		{
		// If rn is empty but dn is set, rn is derived by cutting dn up to its last '/' outside
		// square brackets. The balancing group d counts bracket depth and the greedy match must
		// end at depth zero. For example, "uni/userext/radiusext" gives "radiusext", and
		// "uni/x/a-[p/q]" gives "a-[p/q]".
		w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1 << 2)) != 0)
		{
		w.WriteAttributeString("status", this.status);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TIMEOUT) != 0)
		{
		w.WriteAttributeString("timeout", this.timeout);
		}
		// The uid is skipped when an extra property "Uid" exists, which happens when loading uid
		// failed conversion. The loop below then writes that raw value instead.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
		{
		w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1 << 3)) != 0)
		{
			foreach (string key in this.xtraProperty.Keys) {
				// Keys are stored through FirstCharUpper on load, and FirstCharLower is applied
				// here to produce the attribute name.
				w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
			}
		}
		// Children are written after all attributes because XmlWriter rejects attributes once
		// element content has started.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
	{
		// This is read before moving onto the attributes, because IsEmptyElement describes the
		// element node and not an attribute node.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		// Values are assigned to the fields directly, so loading skips the setter validation and
		// sets no dirty bits.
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
				case "retries":
					this.retries = r.Value;
					break;
				case "rn":
					// The derivation only works if dn came earlier in the attribute order. If rn
					// is read first, an empty rn stays empty.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "timeout":
					this.timeout = r.Value;
					break;
				case "uid":
					this.uid = XmlConvert.ToUInt16(r.Value);
					break;
				default:
					// A repeated unknown attribute makes Add throw. The catch below then
					// overwrites the earlier entry with the later value.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			} catch {
				// Any attribute whose value fails conversion, such as a uid outside 0-65535 or one
				// that is not a number, is kept as an extra property. The load does not fail.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// An empty element has no children, so the attribute pass is the whole load.
		if (isEmpty)
			return;
		// Stops at the first EndElement, which is this element's own end tag. This relies on each
		// child's LoadFromXml consuming its own content, as this method does. Text and whitespace
		// nodes are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType != XmlNodeType.Element)
				continue;
		    // The element name picks the class to create, and the result is cast to AciBase. The
		    // child is added to the list before its own attributes and children are loaded.
		    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn()
	{
		// The fixed rn matches the rn string given in Meta.
		return String.Format("radiusext");
	}

	public string MakePDn()
	{
		// The fixed parent dn is the prefix that the rn derivation in WriteXml strips from a dn
		// such as "uni/userext/radiusext".
		return String.Format("uni/userext");
	}

	static Dictionary<string, int> propertyIndex;

}
}
