/*
 * Represents one epToEpg managed object as typed fields, with metadata for each property,
 * validated setters for the writable ones, and XML reading and writing. Setting a writable
 * property checks it against its pattern and sets a bit in dirtyMask0, which WriteXml reads when
 * asked for dirty attributes only. LoadFromXml fills fields straight from attributes without
 * validation or dirty bits, keeps unknown or unparsable attributes in xtraProperty, and builds
 * child objects recursively through ClassFactory. MakeRn derives the relative name from Name,
 * matching the naming pattern in Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
public class DbgacEpToEpg : ManagedObject {
    public DbgacEpToEpg() {
    }
    /// <summary>
    /// Sets the parent link first and then registers this object in the parent's child collection,
    /// so the new object is reachable from both directions as soon as construction ends.
    /// </summary>
    public DbgacEpToEpg(ManagedObject pMo) {
        this.SetParentManagedObject(pMo); 
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Holds the same privileges that Meta passes to its constructor; a change to one list should
    /// be made to the other.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin", 
        "tenant-connectivity-mgmt", 
        "tenant-connectivity-util", 
    };
    /// <summary>
    /// Each property descriptor pairs the C# property name with its XML attribute name and records
    /// its access type; where a pattern string is given, it matches the RegularExpression attribute
    /// on the setter, and the string array lists the named values the property accepts.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "disabled", "enabled"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta BdEncapMeta = new AciPropertyMeta("BdEncap", "bdEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta CountOnSpineMeta = new AciPropertyMeta("CountOnSpine", "countOnSpine", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta CtxEncapMeta = new AciPropertyMeta("CtxEncap", "ctxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta CtxNameMeta = new AciPropertyMeta("CtxName", "ctxName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UseEncapMeta = new AciPropertyMeta("UseEncap", "useEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"bd", "both", "ctx", "defaultValue"}, new string[]{"0-4294967295"});

    /// <summary>
    /// Class-level descriptor: the XML element name, the relative-name template "epToEpg-{name}"
    /// that MakeRn also builds, the child class names this object may contain, the privileges, and
    /// every property descriptor above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgacEpToEpg", "dbgacEpToEpg", "epToEpg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{
        "DbgacFilter", 
        "DbgacFromEpSummary", 
        "DbgacFromEpgSummary", 
        "DbgacRsFromEpForEpToEpg", 
        "DbgacRsFromEpIpForEpToEpg", 
        "DbgacRsToEpg", 
        "DbgacToEpSummary", 
        "DbgacToEpgSummary", 
        "FaultCounts", 
        "FaultDelegate", 
        "FaultInst", 
        "HealthInst", 
    }, new string[]{
        "admin", 
        "tenant-connectivity-mgmt", 
        "tenant-connectivity-util", 
    }, new AciPropertyMeta[]{
        AdminStMeta, 
        BdEncapMeta, 
        CountOnSpineMeta, 
        CtxEncapMeta, 
        CtxNameMeta, 
        DescrMeta, 
        DnMeta, 
        LcOwnMeta, 
        ModTsMeta, 
        MonPolDnMeta, 
        NameMeta, 
        OwnerKeyMeta, 
        OwnerTagMeta, 
        RnMeta, 
        StatusMeta, 
        UidMeta, 
        UseEncapMeta, 
    });

    /// <summary>
    /// 511 is bits 0 through 8, so it covers the four low bits tested for dn, rn, status and extra
    /// properties in WriteXml plus the five per-property bits 16 through 256 below.
    /// </summary>
    private const uint FLD_MASK0 = 511u;

    /// <summary>
    /// Flags every attribute as changed, so a dirty-only WriteXml emits every writable attribute,
    /// dn, rn, status and the extra properties.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Each writable property owns one distinct bit above the four low bits; a new writable
    /// property needs an unused bit that is also inside FLD_MASK0.
    /// </summary>
    private const uint FLD_MASK0_ADMINST = 16u;

    private string adminSt;

    [RegularExpression(@"^(defaultValue|disabled|enabled)$")]
    public string AdminSt {
        get {
            return this.adminSt;
        }
        set {
            // Validation runs before the dirty bit and the field are touched, so a value that
            // fails the pattern throws ValidationException and leaves the object unchanged; a null
            // value passes the RegularExpression check.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt"});
            this.dirtyMask0 |= FLD_MASK0_ADMINST;
            this.adminSt = value;
        }
    }

    /// <summary>
    /// Read-only properties like this one have no setter and get their values only from
    /// LoadFromXml, so they stay null until a load supplies them.
    /// </summary>
    private string bdEncap;

    public string BdEncap {
        get {
            return this.bdEncap;
        }
    }

    /// <summary>
    /// Read only through LoadFromXml and written back only in a full WriteXml; it is not exposed
    /// publicly.
    /// </summary>
    private string childAction;

    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }

    private string countOnSpine;

    public string CountOnSpine {
        get {
            return this.countOnSpine;
        }
    }

    private string ctxEncap;

    public string CtxEncap {
        get {
            return this.ctxEncap;
        }
    }

    private string ctxName;

    public string CtxName {
        get {
            return this.ctxName;
        }
    }

    private const uint FLD_MASK0_DESCR = 32u;

    private string descr;

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return this.descr;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
            this.dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    }

    private string lcOwn;

    public string LcOwn {
        get {
            return this.lcOwn;
        }
    }

    private string modTs;

    public string ModTs {
        get {
            return this.modTs;
        }
    }

    private string monPolDn;

    public string MonPolDn {
        get {
            return this.monPolDn;
        }
    }

    private const uint FLD_MASK0_NAME = 64u;

    private string name;

    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
            return this.name;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
            this.dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }

    private const uint FLD_MASK0_OWNERKEY = 128u;

    private string ownerKey;

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get {
            return this.ownerKey;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
            this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
            this.ownerKey = value;
        }
    }

    private const uint FLD_MASK0_OWNERTAG = 256u;

    private string ownerTag;

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get {
            return this.ownerTag;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
            this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
            this.ownerTag = value;
        }
    }

    /// <summary>
    /// Parsed as an unsigned 16-bit number during load; text that does not parse ends up in
    /// xtraProperty under "Uid" instead.
    /// </summary>
    private ushort uid;

    public ushort Uid {
        get {
            return this.uid;
        }
    }

    private string useEncap;

    public string UseEncap {
        get {
            return this.useEncap;
        }
    }

    /// <summary>
    /// Appends without setting the child's parent link, unlike the parent-taking constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    /// <summary>
    /// Uses the class's own element name so callers need not supply it.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "dbgacEpToEpg", option);
    }

    /// <summary>
    /// Options other than All leave out the read-only attributes; Dirty further limits output to
    /// attributes whose bit is set in dirtyMask0. Child objects are written inside this element
    /// after the attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // A clean object writes nothing at all in Dirty mode, not even an empty element.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST)!=0)
            w.WriteAttributeString("adminSt", this.adminSt);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bdEncap", this.bdEncap);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("countOnSpine", this.countOnSpine);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ctxEncap", this.ctxEncap);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ctxName", this.ctxName);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR)!=0)
            w.WriteAttributeString("descr", this.descr);
        // Bits 1, 2, 4 and 8 belong to dn, rn, status and the extra properties; MarkDirty sets
        // them all.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1)!=0)
            w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", this.lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn", this.monPolDn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME)!=0)
            w.WriteAttributeString("name", this.name);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY)!=0)
            w.WriteAttributeString("ownerKey", this.ownerKey);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG)!=0)
            w.WriteAttributeString("ownerTag", this.ownerTag);
        // When rn is empty but dn is set, rn is derived by deleting everything up to the last
        // slash outside square brackets; for example, "uni/tn-[a/b]/epToEpg-x" gives "epToEpg-x",
        // because the slash inside the brackets is skipped by the bracket-depth check.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2)!=0)
            w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4)!=0)
            w.WriteAttributeString("status", this.status);
        // If uid failed to parse on load, the original text sits in xtraProperty under "Uid" and
        // the loop below writes it as "uid", so the attribute is skipped here to avoid writing it
        // twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("useEncap", this.useEncap);
        // Extra keys are stored with a capitalised first letter and lowered again here, so an
        // unknown attribute such as "fooBar" round-trips under its own name.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8)!=0)
        {
            foreach (var key in this.xtraProperty.Keys)
            {
               w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Runs in every mode that reaches this point, so in Dirty mode the children apply their
        // own dirty filtering.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads attributes first and then child elements, stopping at this element's end tag so the
    /// reader is left where the caller's own read loop can continue.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured before the attribute loop because IsEmptyElement is reported for the element
        // node, not for the attribute nodes the reader moves onto.
        bool isEmpty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        // populate attributes
        while (r.MoveToNextAttribute()) {
            // Any exception inside a case, such as a bad uid number or a duplicate unknown
            // attribute that makes Add throw, is caught and the raw value is stored in
            // xtraProperty by indexer, so loading never fails on a single attribute.
            try { 
            switch (r.Name) {
                case "adminSt":
                    this.adminSt = r.Value;
                    break;
                case "bdEncap":
                    this.bdEncap = r.Value;
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "countOnSpine":
                    this.countOnSpine = r.Value;
                    break;
                case "ctxEncap":
                    this.ctxEncap = r.Value;
                    break;
                case "ctxName":
                    this.ctxName = r.Value;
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
                    // The derivation from dn only works when the dn attribute has been read
                    // earlier in the same element; if rn comes first and is empty, it stays empty.
                    this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "uid":
                    // XmlConvert.ToUInt16 throws for text outside 0 to 65535 or non-numeric text,
                    // which sends the value to the catch block.
                    this.uid = XmlConvert.ToUInt16(r.Value);
                    break;
                case "useEncap":
                    this.useEncap = r.Value;
                    break;
                default:
                    // Keys are stored with the first letter in upper case, matching the "Uid" key
                    // that WriteXml checks.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            } catch  { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // An empty element has no children or end tag, so reading further would consume the
        // following sibling.
        if (isEmpty) {
            return;
        }
        // Only element nodes create children; text, comments and whitespace are skipped, and the
        // first end tag seen at this level is this element's own, since each child consumes its
        // own subtree.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name picks the class to create, and the child is added before loading so
            // it is kept even if its own load stops early.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// With Name "web", for example, this gives "epToEpg-web"; a null Name gives "epToEpg-".
    /// </summary>
    public override string MakeRn() {
        return String.Format("epToEpg-{0}", this.name);
    }

    /// <summary>
    /// Returns the literal text "None" in every case, without looking at the object's state.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }
}
}
