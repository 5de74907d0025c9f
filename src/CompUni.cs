/*
 * Models the "compUni" managed object: its attributes live in private fields, are read from an
 * XmlReader and are written back as one XML element with nested children. The static property
 * metadata record each attribute's type, access, length and pattern, and Meta gathers them with
 * the allowed child classes. Setting Descr validates the value and sets a bit in dirtyMask0, which
 * the Dirty write option uses to emit only changed attributes. LoadFromXml fills fields directly,
 * recurses into child elements, and keeps unknown or unparsable attributes in xtraProperty.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci {
/// <summary>
/// comp:Universe
/// </summary>
public class CompUni : ManagedObject
{
    private string childAction;
    private string descr;
    private ulong id;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private ushort uid;

    /// <summary>
    /// Bit 4 (value 16) marks a change to descr; WriteXml tests it under the Dirty option.
    /// </summary>
    private const uint FLD_MASK0_DESCR = unchecked((uint) 1u << 4);
    /// <summary>
    /// Bits 0 to 4 (value 31): in WriteXml bit 0 gates dn, bit 1 rn, bit 2 status, bit 3 the extra
    /// properties and bit 4 descr.
    /// </summary>
    private const uint FLD_MASK0 = unchecked((uint) 1u << 0) | unchecked((uint) 1u << 1) | unchecked((uint) 1u << 2) | unchecked((uint) 1u << 3) | unchecked((uint) 1u << 4);

    public static string[] AccessPrivilege = {
        "admin",
    };
    /// <summary>
    /// The same pattern is repeated on the Descr property, anchored with ^ and $ there, so the
    /// whole value must match and be at most 128 characters.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 128, "[a-zA-Z0-9_.:-]+", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Lists the child class names and all ten property metadata entries above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompUni", "compUni", "comp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CompPhys", "CompProv", "FaultCounts", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta });

	public CompUni() : base() {
	}

	/// <summary>
	/// Links both ways, so the parent's child list holds this object; a null pMo throws at the
	/// AddManagedObject call.
	/// </summary>
	public CompUni(ManagedObject pMo) : base() {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty()
	{
		// Assigns rather than ORs, so every dirty-gated attribute is written by a later Dirty
		// write.
		dirtyMask0 = FLD_MASK0;
	}

    #region Property


    ///<summary>
    ///childAction (non-outputable)
	///</summary>
    protected internal string ChildAction
	{
		get { return childAction; }
	}

    ///<summary>
    ///descr (read-write)
    ///Valid pattern: [ !#$%&\()\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}         ///</summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
	{
		get { return descr; }
		set { 
			// Throws ValidationException when the value breaks the RegularExpression attribute,
			// before the field or the dirty bit change; an empty string passes.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Descr"});
			dirtyMask0 |= FLD_MASK0_DESCR; descr = value; 
		}
	}

    ///<summary>
    ///id (non-outputable)
	///</summary>
	public ulong Id
	{
		get { return id; }
	}

    ///<summary>
    ///lcOwn (non-outputable)
    ///</summary>
    public string LcOwn
    {
        get { return lcOwn; }
    }

    ///<summary>
    ///modTs (non-outputable)
    ///</summary>
    public string ModTs
    {
        get { return modTs; }
    }

    ///<summary>
    ///monPolDn (non-outputable)
    ///</summary>
    public string MonPolDn
    {
        get { return monPolDn; }
    }

    ///<summary>
    ///name (non-outputable)
    ///</summary>
    public string Name
    {
        get { return name; }
    }

    ///<summary>
    ///uid (non-outputable)
	///</summary>
	public ushort Uid
	{
		get { return uid; }
	}

    #endregion

    public void AddChild(ManagedObject mo)
    {
        // Only appends to the child list; unlike the parent constructor, no parent link is set.
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "compUni", option);
    }

    /// This method allows for writing of arbitrary localName, do not use unless you have to.
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With nothing dirty, not even an empty element is written.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);

        // Read-only attributes like this one are written only with the All option, since the
        // fields are never changed locally.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
        // When an id failed to parse on load, the raw text sits in xtraProperty under "Id" and is
        // written by the loop below, so it is skipped here to avoid a duplicate attribute.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Id")) w.WriteAttributeString("id", XmlConvert.ToString(id));
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
        // An empty rn is derived from dn by removing the longest prefix that ends in a slash
        // outside square brackets. For "topology/pod-1/node-[a/b]", the prefix
        // "topology/pod-1/node-[a/" is rejected because a bracket is open, so "topology/pod-1/" is
        // removed and "node-[a/b]" is written.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        // Bit 3 gates all extra attributes together; their names get a lower-case first letter
        // again.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
        {
            foreach (var key in xtraProperty.Keys)
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
        }
        // Children go inside this element after its attributes, before the end tag.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before moving to the attributes, because on an attribute node
        // IsEmptyElement is false.
        bool de = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                // Values go straight into the fields, bypassing the Descr validation and leaving
                // dirtyMask0 unchanged.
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
                    case "id":
                        // Bad or out-of-range text throws here; the catch keeps the raw value in
                        // xtraProperty instead.
                        id = XmlConvert.ToUInt64(r.Value);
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
                    case "rn":
                        // Derives rn from dn as in WriteXml, but only if dn came earlier in the
                        // attribute list; otherwise the empty value is kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are stored under a name with the first letter
                        // upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Any failure in the switch ends here, so a bad attribute never stops the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content or end tag, so reading on would consume the following
        // siblings.
        if (de) {
            return;
        }
        // Each child's own LoadFromXml stops on the child's end tag, so the next EndElement seen
        // here is this element's own.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            // Text, comments and whitespace between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The element name chooses the class to create, and the child reads its own subtree
            // with the same handle.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // The rn is the constant "comp" and uses no property values.
        return string.Format("comp");
    }

    public string MakePDn()
    {
        // Returns an empty string in every case.
        return string.Format("");
    }

}
}
