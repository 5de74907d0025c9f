/*
 * GeoSite holds one site object's attributes and child objects, and moves them to and from XML
 * elements named "geoSite". Each writable setter validates its value against a regular expression,
 * then sets a bit in dirtyMask0. WriteXml uses those bits so that Dirty mode writes only changed
 * fields. LoadFromXml fills the fields straight from attributes without setting dirty bits, then
 * builds a child object for each nested element. The relative name is "site-" plus Name, and the
 * parent path is a fixed string.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{

public class GeoSite : ManagedObject
{
	public GeoSite():base()
	{
	}

	/// <summary>
	/// The parent is set before this object is added to its parent, so the link is already in place
	/// when the parent's list receives it.
	/// </summary>
	public GeoSite(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty()
	{
    	// This assigns the whole mask rather than OR-ing into it, so every writable field, dn, rn,
    	// status and the extra properties are flagged, and a Dirty write then emits all of them.
    	dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction
	{
		get {
			return childAction;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string Descr
	{
		get {
			return descr;
		}

		set {
			// Validation runs first, so a value that fails the pattern throws before either the
			// dirty bit or the field changes.
			System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Descr" });
        	dirtyMask0 |= FLD_MASK0_DESCR;
        	descr = value;
		}
	}


	/// <summary>
	/// LcOwn has no setter here; it changes only through LoadFromXml.
	/// </summary>
	public string LcOwn
	{
		get {
			return lcOwn;
		}
	}


	public string ModTs
	{
		get {
			return modTs;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
	public string Name
	{
		get {
			return name;
		}

		set {
			System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Name" });
        	dirtyMask0 |= FLD_MASK0_NAME;
        	name = value;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey
	{
		get {
			return ownerKey;
		}

		set {
			System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerKey" });
        	dirtyMask0 |= FLD_MASK0_OWNERKEY;
        	ownerKey = value;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag
	{
		get {
			return ownerTag;
		}

		set {
			System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerTag" });
        	dirtyMask0 |= FLD_MASK0_OWNERTAG;
        	ownerTag = value;
		}
	}


	public ushort Uid
	{
		get {
			return uid;
		}
	}


	public void AddChild(ManagedObject mo)
	{
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
	{
		WriteXml(w, "geoSite", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
	{
		// In Dirty mode an unchanged object writes nothing at all, not even an empty element, and
		// its children are skipped too.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		// The attributes childAction, lcOwn, modTs and uid have no dirty bits, so only All mode
		// writes them. Other modes that are not Dirty write every flagged field but leave these
		// four out.
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
		// When rn is empty, it is derived from dn: the balancing groups count '[' against ']', so
		// the pattern removes everything up to the last '/' outside brackets. For example,
		// "uni/fabric/site-[a/b]" gives "site-[a/b]".
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) w.WriteAttributeString("status", status);
		// If uid failed to parse on load, its raw text is kept in xtraProperty under "Uid" and
		// written by the loop below, so it is skipped here to avoid a second uid attribute.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) {
			foreach (string pn in xtraProperty.Keys)
			{
				w.WriteAttributeString(Utils.FirstCharLower(pn), xtraProperty[pn]);
			}
		}
		// Child elements must follow all attributes, so children are written after the last
		// attribute and before the end tag.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
	{
		// The reader reports IsEmptyElement only while it sits on the element itself, so the value
		// is captured before MoveToNextAttribute moves onto the attributes.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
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
						// The value is derived from dn only if dn has already been read; if dn
						// comes after rn in the element, an empty rn stays empty.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						// The ToUInt16 call throws on text that is not a number or is outside 0 to
						// 65535, such as "70000", and the catch below keeps the raw text instead.
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Dictionary.Add throws when the key already exists, for instance from an
						// earlier load. The catch then overwrites that key, so the last value
						// wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			} catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no content, so nothing further is read.
		if (empty) return;
		// The loop stops at the first end tag it meets. This only works if each child's
		// LoadFromXml reads through its own end tag; otherwise a child's closing tag would end
		// this loop early. Text, whitespace and comment nodes are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
			AciBase CreatedChild = ClassFactory.CreateObject(r.Name);
			// The child is added to the list before it loads, so it is in the list even if its own
			// load throws part way.
			child.Add(CreatedChild);
			CreatedChild.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn()
	{
		// For example, a name of "dc1" gives "site-dc1"; this matches the "site-{name}" pattern in
		// Meta.
		return string.Format("site-{0}", name);
	}

	public string MakePDn()
	{
		// The result is a constant and does not depend on any field of this instance.
		return string.Format("uni/fabric");
	}

	/// <summary>
	/// The new modifier hides the base class's member of the same name, so which array is read
	/// depends on the type used to reach it.
	/// </summary>
	public new static string[] AccessPrivilege = new string[] { "admin" };
    #region Meta
    /// <summary>
    /// The pattern matches the one on the Descr property, but without the ^ and $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
        "Descr",
        "descr",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,
        null,
        @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        "Dn",
        "dn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        (uint)0,
        256U,
        null,
        new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        "LcOwn",
        "lcOwn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs",
        "modTs",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
        "Name",
        "name",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
        null,
        null,
        @"[\-\.:_a-zA-Z0-9]{1,64}",new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
        "OwnerKey",
        "ownerKey",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,
        null,
        @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
        "OwnerTag",
        "ownerTag",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,
        null,
        @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        "Rn",
        "rn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        (uint)0,
        256U,
        null,
        new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        "Status",
        "status",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,
        null,
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
        "Uid",
        "uid",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[] {  }, new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The two string arrays name the class's children and its privileges. Each property listed
    /// must also have a matching Meta field above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("GeoSite", "geoSite", "site-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
		new string[] { "FaultDelegate", "GeoBuilding" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta }		);
    #endregion Meta

	#region private
	/// <summary>
	/// Each writable field gets its own bit, with the values 16, 32, 64 and 128, and the setters OR
	/// that bit into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0_DESCR = 1 << 4;
	private const uint FLD_MASK0_NAME = 1 << 5;
	private const uint FLD_MASK0_OWNERKEY = 1 << 6;
	private const uint FLD_MASK0_OWNERTAG = 1 << 7;
	/// <summary>
	/// The fields childAction, lcOwn, modTs and uid are not in this mask, so MarkDirty never causes
	/// them to be written in Dirty mode.
	/// </summary>
	private const uint FLD_MASK0 = FLD_MASK0_DESCR | FLD_MASK0_DN | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;
	#pragma warning disable 472
	private static Dictionary<string, int> propertyIndex;
	#pragma warning restore 472
	private string childAction;
	private string descr;
	private string lcOwn;
	private string modTs;
	private string name;
	private string ownerKey;
	private string ownerTag;
	/// <summary>
	/// The type is ushort, so a uid is limited to 0 through 65535, which is the same range
	/// XmlConvert.ToUInt16 accepts on load.
	/// </summary>
	private ushort uid;

	#endregion private

}

}
