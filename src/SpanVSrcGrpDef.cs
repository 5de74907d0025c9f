using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
/// <summary> A span Manager Object (MO) is an abstraction of a SPAN(Switched Port Analyzer) element in the fabric. The Destination Group denotes which destination to mirror traffic towards. The span destination group concept allows an fabric admin to provide access-control on the destinations in this group. <br> An span mo is automatically created in the fabric and the properities of this managed object are be populated from the data in the fabric, e.g. created, deleted, modified. </br></summary>
public class SpanVSrcGrpDef : ManagedObject
{
    private  string              adminSt;
    private  string              childAction;
    private  string              descr;
    private  string              lcOwn;
    private  string              modTs;
    private  string              monPolDn;
    private  string              name;
    private  string              ownerKey;
    private  string              ownerTag;
    private  UInt16              uid;
    // flag for indicating props that has been touched in this session
    // only the values in the flag that have a value of 1 will be sent to MO
    private const uint FLD_MASK0_ADMINST = 16u;
    private const uint FLD_MASK0_DESCR = 32u;
    private const uint FLD_MASK0_NAME = 64u;
    private const uint FLD_MASK0_OWNERKEY = 128u;
    private const uint FLD_MASK0_OWNERTAG = 256u;
    /// <summary>
    /// All five property bits set, 16+32+64+128+256 = 496, plus the base bits 1, 2, 4 and 8 used in
    /// WriteXml for dn, rn, status and extra properties, gives 511.
    /// </summary>
    private const uint FLD_MASK0 = 511u;
    public SpanVSrcGrpDef()
    {
    }
    public SpanVSrcGrpDef(ManagedObject pMo)
    {
        // The parent is set before the object is added, so the parent's list never holds a child
        // that lacks its parent link.
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
        // Setting every bit makes a Dirty write emit all settable attributes plus dn, rn, status
        // and extra properties, as if each had been assigned in this session.
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// The same privilege list is repeated in Meta below; both must be edited together to stay in
    /// step.
    /// </summary>
    public static string[] AccessPrivilege = {"access-connectivity-util","access-protocol-l2","access-protocol-ops","admin","fabric-connectivity-util","fabric-protocol-l2","fabric-protocol-ops","tenant-protocol-l2"};
    /// <summary>  Mo Property administrataive state.  </summary>
    /// <value> [defaultValue] Valid values:
    /// start, stop. default value is "defaultValue"
    /// </value>
    [RegularExpressionAttribute(@"^(defaultValue|start|stop|unknown)$")]
    public string AdminSt {
        get {
            return adminSt;
        }
        set {
            // Validation runs before the mask bit and the field change, so a value that fails the
            // pattern throws and leaves both the field and the dirty mask untouched.
            Validator.ValidateProperty( value, new ValidationContext(this, null, null){ MemberName = "AdminSt"});
            this.dirtyMask0 |= FLD_MASK0_ADMINST; this.adminSt = value;}
        }
    /// <summary>
    /// The allowed values here must match the regular expression on AdminSt, or the metadata and
    /// the setter will disagree on what is valid.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt","adminSt", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{
    "defaultValue",
    "start",
    "stop",
    "unknown"
}
, new string[]{"0-4294967295"});

    protected internal string ChildAction {
        get {
            return this.childAction;
        }
}
    /// <summary>  a description for the monitoring policy  </summary>
    /// <value> Valid values:
    /// 0 - 128 any characters
    /// </value>
    [RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return descr;
        }
        set {
            // The pattern allows 0 to 128 characters, so an empty string passes and marks the
            // field dirty.
            Validator.ValidateProperty( value, new ValidationContext(this, null, null){ MemberName = "Descr"});
            this.dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value;}
        }
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}
, new string[]{"0-4294967295"});
    /// <summary>  Mo Property dn.  </summary>
    /// <value> Read-only property
    /// </value>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, System.Convert.ToUInt32(0),System.Convert.ToUInt32(256), null, new string[]{}
, new string[]{"0-4294967295"});
    /// <summary> Local Owner Property. The owner of the MO is set to one of the below values. This value cannot be modified, it is automatically set by the system. True manged objects on the leaves must have local owner. Has the following values: [1] local - created on the local node [2] policy - created by class bpDnMO [3] replica - created by synchronization from spine to leaf node [4] implicit - a best effort to create the property [5] resolveOnBehalf - created by ResolveOnBehalf [6] defaultValue - Local ownership is not applicable in this case. This will not derive from any global settings.<br></br></summary>
    /// <value> Valid values:
    /// local, policy, replica, implicit, resolveOnBehalf, defaultValue. default value is 0.
    /// </value>
    public string LcOwn {
        get {
            return lcOwn;
        }
}
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
    "defaultValue",
    "implicit",
    "local",
    "policy",
    "replica",
    "resolveOnBehalf"
}
, new string[]{"0-4294967295"});
    /// <summary> Shows the modification timestamp. Shows the timestamp when a modification of this object property is made.<br></br></summary>
    /// <value> Valid values:
    /// 1970-01-01T00:00:00.000+00:00, 16-digit hex string. default value is "defaultValue"
    /// </value>
    public string ModTs {
        get {
            return modTs;
        }
}
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
    "defaultValue",
    "never"
}
, new string[]{"0-4294967295"});
    /// <summary>  Mo Property monitoring policy dn.  </summary>
    /// <value> Read-only property
    /// </value>
    public string MonPolDn {
        get {
            return monPolDn;
        }
}
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, System.Convert.ToUInt32(0),System.Convert.ToUInt32(256), null, new string[]{}
, new string[]{"0-4294967295"});
    /// <summary>  The name of this span control mo. This is the naming property of this MO. This name have implications to the url when querying for this object. This name cannot be modified even with useIds.  </summary>
    /// <value> Valid values:
    /// 1 - 64 any of the characters in the range:
    /// A-Z, a-z, 0-9, all of _ - : .. Has length constraint of 1 to 64, there are other constraints on this property depending on the parent object..
    /// </value>
    [RegularExpressionAttribute(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
            return name;
        }
        set {
            // The pattern needs 1 to 64 characters, so an empty name is rejected here; MakeRn
            // builds the relative name from this value.
            Validator.ValidateProperty( value, new ValidationContext(this, null, null){ MemberName = "Name"});
            this.dirtyMask0 |= FLD_MASK0_NAME; this.name = value;}
        }
    /// <summary>
    /// Naming access marks this as the property that feeds the "vsrcgrpdef-{name}" relative name in
    /// Meta.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}
, new string[]{"0-4294967295"});
    /// <summary>  A key string representation for the owner of this mo, it can be a tag, datacenter name, customer id. This can be used as an label for search and query functions.  </summary>
    /// <value> Valid values:
    /// 0 - 128 any characters
    /// </value>
    [RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get {
            return ownerKey;
        }
        set {
            Validator.ValidateProperty( value, new ValidationContext(this, null, null){ MemberName = "OwnerKey"});
            this.dirtyMask0 |= FLD_MASK0_OWNERKEY; this.ownerKey = value;}
        }
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey","ownerKey", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}
, new string[]{"0-4294967295"});
    /// <summary>  A tag string representation for the owner of this mo, it can be datacenter name, customer id. This can be used as an label for search and query functions.  </summary>
    /// <value> Valid values:
    /// 0 - 64 any characters
    /// </value>
    [RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get {
            return ownerTag;
        }
        set {
            Validator.ValidateProperty( value, new ValidationContext(this, null, null){ MemberName = "OwnerTag"});
            this.dirtyMask0 |= FLD_MASK0_OWNERTAG; this.ownerTag = value;}
        }
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag","ownerTag", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}
, new string[]{"0-4294967295"});
    /// <summary>  Mo Property relative name.  </summary>
    /// <value> Read-only property
    /// </value>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, System.Convert.ToUInt32(0),System.Convert.ToUInt32(256), null, new string[]{}
, new string[]{"0-4294967295"});
    /// <summary>  User configuration status  </summary>
    /// <value> Valid values:
    /// (created|modified|deleted), created, modified, deleted. default value is "created"
    /// </value>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}
, new string[]{"0-4294967295"});
    /// <summary>  A randomly generated number for the policy mo, this number can be used to generate real time statistics when the object instance is not a physical interface.  </summary>
    /// <value> Read-only property
    /// </value>
    public UInt16 Uid {
        get {
            return uid;
        }
}
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid", typeof(UInt16), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[]{"0-4294967295"});
    /// <summary>
    /// The naming pattern "vsrcgrpdef-{name}" must match MakeRn, and the property list must name
    /// every meta defined above.
    /// </summary>
    public static readonly AciMoMeta Meta= new AciMoMeta("SpanVSrcGrpDef", "spanVSrcGrpDef", "vsrcgrpdef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultDelegate","HealthInst","SpanSpanLblDef","SpanVSrcDef"}, 
        new string[]{"access-connectivity-util","access-protocol-l2","access-protocol-ops","admin","fabric-connectivity-util","fabric-protocol-l2","fabric-protocol-ops","tenant-protocol-l2"}, new AciPropertyMeta[]{AdminStMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta}
);
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }


    public override void  WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "spanVSrcGrpDef", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {

        // With the Dirty option an object with no touched fields writes nothing at all, not even
        // an empty element or its children.
        if(option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // With the Dirty option only touched attributes are written; with any other option every
        // writable attribute is written.
        if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINST) != 0 )
        {
            w.WriteAttributeString("adminSt", this.adminSt);
        }
        // Read-only attributes such as this one are written only for the All option, never under
        // Dirty, so they are never sent back as changes.
        if(option == WriteXmlOption.All)
        {

            w.WriteAttributeString("childAction", this.childAction);
        }
        if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0 )
        {
            w.WriteAttributeString("descr", this.descr);
        }
        // Bit 1 is the dn bit of the base mask and has no named constant in this class.
        if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0 )
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if(option == WriteXmlOption.All)
        {

            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if(option == WriteXmlOption.All)
        {

            w.WriteAttributeString("modTs", this.modTs);
        }
        if(option == WriteXmlOption.All)
        {

            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0 )
        {
            w.WriteAttributeString("name", this.name);
        }
        if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0 )
        {
            w.WriteAttributeString("ownerKey", this.ownerKey);
        }
        if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0 )
        {
            w.WriteAttributeString("ownerTag", this.ownerTag);
        }
        // Bit 2 is the rn bit of the base mask.
        if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0 )
        {
            // When rn is empty it is taken from dn by dropping everything up to the last slash, so
            // "a/b/vsrcgrpdef-x" gives "vsrcgrpdef-x".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        // Bit 4 is the status bit of the base mask.
        if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0 )
        {
            w.WriteAttributeString("status", this.status);
        }
        if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {

            w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
        }
        // Bit 8 controls whether the unrecognised attributes kept from loading are echoed back.
        if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0 )
        {
            foreach (var xtraProp in this.xtraProperty.Keys)
            {
              // Keys are stored with the first letter raised on load and lowered again here, so
              // the attribute names written out match the ones read in.
              w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
            }
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
        // This must be read before the attribute walk moves the reader off the element, since
        // IsEmptyElement is not valid once the reader sits on an attribute.
        var isOpen = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
           
            try
            {
                switch (r.Name)
                {
                    case "adminSt":
                        // Fields are assigned directly, not through the setters, so loaded values
                        // skip validation and leave the dirty mask unchanged.
                        this.adminSt = r.Value;
                        break;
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
                    case "rn":
                        // An rn that comes before dn in the attribute order cannot be derived this
                        // way, since dn is still unset at that point.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // A uid that does not parse as a 16-bit unsigned number lands in the catch
                        // below and is kept as an extra property.
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
 
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children or end tag, so reading further would consume the
        // siblings that follow.
        if (isOpen)
        {
            return;
        }
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            switch(r.Name)
            {
				default:
                    // Every child element is created by its name through the class factory and
                    // loaded recursively; the child load consumes up to its own end tag.
                    AciBase aciMo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(aciMo);
                    aciMo.LoadFromXml(r, Acihandle);
                    break;
            }
        }
    }

    public override string MakeRn() 
    {
        string rn = string.Format(@"vsrcgrpdef-{0}", this.name);
        return rn;
    }


    public string MakePDn() 
    {
        return string.Format(@"None");
    }
}
}
