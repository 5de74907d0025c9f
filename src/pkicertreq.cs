/*
 * Holds a certificate-request managed object with subject fields (country, email, locality,
 * organisation, state, subject name, password) and read-only fields that are filled only from XML.
 * Validated setters record each change in a bit of dirtyMask0. WriteXml reads those bits so that
 * the Dirty option emits only the changed attributes, plus dn, rn, status and extra properties
 * when their inherited bits are set. LoadFromXml copies attributes straight into fields without
 * validation and parks unknown or unparseable ones in xtraProperty. It then builds child objects
 * through ClassFactory and loads them recursively.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
public partial class PkiCertReq : ManagedObject
{
    /// <summary>
    /// Set only by LoadFromXml and written back only with WriteXmlOption.All; like lcOwn, modTs,
    /// req and uid, it has no setter.
    /// </summary>
    private String childAction;
    private String country;
    private String email;
    private String lcOwn;
    private String locality;
    private String modTs;
    private String orgName;
    private String orgUnitName;
    private String pwd;
    private String req;
    private String state;
    private String subjName;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so text such as "70000" or "abc" never lands here and goes
    /// to xtraProperty instead.
    /// </summary>
    private UInt16 uid;

    /// <summary>
    /// Each flag is one bit above the four low bits, which WriteXml tests as 1, 2, 4 and 8 for dn,
    /// rn, status and the extra properties; 16 through 2048 cover the eight writable fields
    /// declared here.
    /// </summary>
    private const UInt32 FLD_MASK0_COUNTRY = 16;
    private const UInt32 FLD_MASK0_EMAIL = 32;
    private const UInt32 FLD_MASK0_LOCALITY = 64;
    private const UInt32 FLD_MASK0_ORGNAME = 128;
    private const UInt32 FLD_MASK0_ORGUNITNAME = 256;
    private const UInt32 FLD_MASK0_PWD = 512;
    private const UInt32 FLD_MASK0_STATE = 1024;
    private const UInt32 FLD_MASK0_SUBJNAME = 2048;
    /// <summary>
    /// 4095 is bits 0 to 11: the eight field flags (16+32+...+2048 = 4080) plus the four low bits
    /// (15).
    /// </summary>
    private const UInt32 FLD_MASK0 = 4095;

    public override void MarkDirty()
    {
        // Assigns rather than ORs, so every bit is set, including dn, rn, status and extra
        // properties, and a following Dirty write emits all of them.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal String ChildAction { get { return childAction; } }
    /// <summary>
    /// The setter validates before touching the dirty bit or the field, so a value like "us" throws
    /// ValidationException and leaves both unchanged; null passes, since RegularExpressionAttribute
    /// accepts it.
    /// </summary>
    [RegularExpression("^[A-Z][A-Z]$")]
    public String Country { get { return country; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Country" }); dirtyMask0 |= FLD_MASK0_COUNTRY; country = value; } }
    [RegularExpression("^[\\t\\n\\x0b\\x0c\\r \\(\\)\\+,\\-\\./:@\\^_a-zA-Z0-9]{0,40}$")]
    public String Email { get { return email; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Email" }); dirtyMask0 |= FLD_MASK0_EMAIL; email = value; } }
    public String LcOwn { get { return lcOwn; } }
    [RegularExpression("^[\\t\\n\\x0b\\x0c\\r \\(\\)\\+,\\-\\./:@\\^_a-zA-Z0-9]{0,64}$")]
    public String Locality { get { return locality; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Locality" }); dirtyMask0 |= FLD_MASK0_LOCALITY; locality = value; } }
    public String ModTs { get { return modTs; } }
    [RegularExpression("^[\\t\\n\\x0b\\x0c\\r \\(\\)\\+,\\-\\./:@\\^_a-zA-Z0-9]{0,64}$")]
    public String OrgName { get { return orgName; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OrgName" }); dirtyMask0 |= FLD_MASK0_ORGNAME; orgName = value; } }
    [RegularExpression("^[\\t\\n\\x0b\\x0c\\r \\(\\)\\+,\\-\\./:@\\^_a-zA-Z0-9]{0,64}$")]
    public String OrgUnitName { get { return orgUnitName; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OrgUnitName" }); dirtyMask0 |= FLD_MASK0_ORGUNITNAME; orgUnitName = value; } }
    /// <summary>
    /// No validation attribute applies, so any string, including null, is stored and only the dirty
    /// bit is set.
    /// </summary>
    public String Pwd { get { return pwd; } set { dirtyMask0 |= FLD_MASK0_PWD; pwd = value; } }
    public String Req { get { return req; } }
    [RegularExpression("^[\\t\\n\\x0b\\x0c\\r \\(\\)\\+,\\-\\./:@\\^_a-zA-Z0-9]{0,64}$")]
    public String State { get { return state; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "State" }); dirtyMask0 |= FLD_MASK0_STATE; state = value; } }
    /// <summary>
    /// Checks length only, 1 to 64 characters, so an empty string throws while null is accepted.
    /// </summary>
    [StringLength(64, MinimumLength = 1)]
    public String SubjName { get { return subjName; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "SubjName" }); dirtyMask0 |= FLD_MASK0_SUBJNAME; subjName = value; } }
    public UInt16 Uid { get { return uid; } }

    #region ACI CLI method implementation

    /// <summary>
    /// Appends to the child collection without setting the child's parent, unlike the parented
    /// constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    #endregion

    #region Ctors

    public PkiCertReq()
    {
    }

    /// <summary>
    /// Sets the parent link before registering with the parent, so the parent receives an object
    /// whose parent is already assigned.
    /// </summary>
    public PkiCertReq(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    #endregion

    #region Xml Serialization

    /// <summary>
    /// Writes object properties as attributes and encapsulated objects as child elements on the specified XmlWriter. Object naming is used as current element name
    /// </summary>
    /// <param name="w">XmlWriter instance where data will be written</param>
    /// <param name="option">WriteXmlOption enumeration</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "pkiCertReq", option);
    }

    /// <summary>
    /// Writes object properties as attributes and encapsulated objects as child elements on the specified XmlWriter. Specified localName is used as current element name
    /// </summary>
    /// <param name="w">XmlWriter instance where data will be written</param>
    /// <param name="localName">Element name</param>
    /// <param name="option">WriteXmlOption enumeration</param>
    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an unchanged object writes nothing, not even an empty element, so nothing
        // below it is written either.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Read-only fields are written only for All; every other option skips them.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        // For any option except Dirty the attribute is written; under Dirty it is written only
        // when its bit is set. For example, after Country is assigned, bit 16 is on and country
        // appears.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_COUNTRY) != 0) w.WriteAttributeString("country", country);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EMAIL) != 0) w.WriteAttributeString("email", email);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOCALITY) != 0) w.WriteAttributeString("locality", locality);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ORGNAME) != 0) w.WriteAttributeString("orgName", orgName);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ORGUNITNAME) != 0) w.WriteAttributeString("orgUnitName", orgUnitName);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PWD) != 0) w.WriteAttributeString("pwd", pwd);
        if (option == WriteXmlOption.All) w.WriteAttributeString("req", req);
        // When rn is empty but dn is known, the regex strips everything up to the last slash at
        // bracket depth zero, counting [ and ] with a balancing group. So dn "a/b[c/d]/e" gives
        // "e" and "a/b[c/d]" gives "b[c/d]".
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATE) != 0) w.WriteAttributeString("state", state);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SUBJNAME) != 0) w.WriteAttributeString("subjName", subjName);
        // Skipped when an extra property Uid exists, which LoadFromXml creates when the uid
        // attribute fails to parse; the next line then writes that value as uid, so the attribute
        // appears only once.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        // Extra property names were stored with their first letter upper-cased and are lowered
        // back here, restoring the attribute name as read.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) { foreach (String prop in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]); } }
        // Children come after all attributes, since an XmlWriter cannot add attributes to an
        // element once its child content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Initializes relevant fields in the instance from the specified XML
    /// </summary>
    /// <param name="r">Xml reader</param>
    /// <param name="Acihandle">The handle assigned to this object and its children</param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to attributes, because once the reader sits on an attribute node
        // IsEmptyElement no longer describes the element.
        bool IsEmptyElement = r.IsEmptyElement;
        // The same handle is passed to every child loaded below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    // Values go straight into fields, bypassing the setters, so no validation runs
                    // and no dirty bit is set.
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "country":
                        country = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "email":
                        email = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "locality":
                        locality = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "orgName":
                        orgName = r.Value;
                        break;
                    case "orgUnitName":
                        orgUnitName = r.Value;
                        break;
                    case "pwd":
                        pwd = r.Value;
                        break;
                    case "req":
                        req = r.Value;
                        break;
                    case "rn":
                        // Same derivation as in WriteXml, but it only applies if dn was read
                        // earlier in the attribute order; otherwise dn is still empty and the raw
                        // value is kept.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state":
                        state = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "subjName":
                        subjName = r.Value;
                        break;
                    case "uid":
                        // Throws on non-numeric or out-of-range text such as "70000"; the catch
                        // below then keeps the raw text under Uid.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under a name with its first letter
                        // upper-cased; Add throws on a repeated key, and the catch turns that into
                        // an overwrite.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                        break;

                }
            }
            catch
            {
                // Handles both failed parses and duplicate keys, so a bad attribute does not abort
                // the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag to consume.
        if (IsEmptyElement) return;

        // Now, navigate the document's descendant nodes
        while (r.Read())
        {
            // Returns at the first end tag met at this level, leaving the reader on it.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name picks the concrete type; the new object joins child before it
            // loads, and loading recurses with the same handle.
            AciBase aci = ClassFactory.CreateObject(r.Name);
            child.Add(aci);
            aci.LoadFromXml(r, Acihandle);
        }
    }

    #endregion

    #region Rest API

    public string MakePDn()
{
// String.Format with no arguments returns the literal, so this yields "None".
return String.Format("None");
}


    #endregion

}
}
