/*
 * Holds one aaaUserDomain managed object and moves it to and from XML attributes, following the
 * same scheme as AaaUserData without the password fields. Name is the naming property here: MakeRn
 * builds the relative name from it, and its pattern requires a leading letter. The Descr, Name,
 * OwnerKey and OwnerTag setters validate the value and set a dirtyMask0 bit, which decides what a
 * Dirty WriteXml emits. LoadFromXml keeps unknown or unparsable attributes in xtraProperty and
 * builds a child object for each nested element through ClassFactory.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class AaaUserDomain : ManagedObject {
    public AaaUserDomain():
        base() {}
    /// <summary>
    /// Registers this object with pMo and records pMo as its parent, so pMo must not be null.
    /// </summary>
    public AaaUserDomain(ManagedObject pMo) :
        base() {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets the dn, rn, status and extra bits 0x01 to 0x08 together with the four field bits, so
    /// that a Dirty write emits every writable attribute.
    /// </summary>
    public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return this.descr;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Descr"});
            this.descr = value;
            dirtyMask0 |= FLD_MASK0_DESCR ;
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
    /// <summary>
    /// Requires a leading letter followed by up to 31 letters, digits, underscores, dots or
    /// hyphens, which gives 1 to 32 characters.
    /// </summary>
    [RegularExpression("^[a-zA-Z][a-zA-Z0-9_.-]{0,31}$")]
    public string Name {
        get {
            return this.name;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Name"});
            this.name = value;
            // Changing name changes what MakeRn returns, but this setter does not touch rn or dn.
            dirtyMask0 |= FLD_MASK0_NAME ;
        }
    }
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get {
            return this.ownerKey;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="OwnerKey"});
            this.ownerKey = value;
            dirtyMask0 |= FLD_MASK0_OWNERKEY ;
        }
    }
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get {
            return this.ownerTag;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="OwnerTag"});
            this.ownerTag = value;
            dirtyMask0 |= FLD_MASK0_OWNERTAG ;
        }
    }
    
    /// <summary>
    /// Uid has no setter; LoadFromXml fills it and only an All write emits it.
    /// </summary>
    public ushort Uid {
        get {
            return this.uid;
        }
    }
    
    public static string[] AccessPrivilege = new string[] { "aaa", "admin" };
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }
    public override
    void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "aaaUserDomain", option);
    }
    public override
    void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A Dirty write of an unchanged object emits nothing, children included.
        if (option == WriteXmlOption.Dirty && (! this.IsDirty())) {
            return;
        }
        w.WriteStartElement(localName);
        // childAction, lcOwn, modTs and uid appear only under All. Writable attributes appear
        // under every other option, and under Dirty only when their dirtyMask0 bit is set.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) !=0)
            w.WriteAttributeString("descr", this.descr);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) !=0)
            w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", this.lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) !=0)
            w.WriteAttributeString("name", this.name);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) !=0)
            w.WriteAttributeString("ownerKey", this.ownerKey);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) !=0)
            w.WriteAttributeString("ownerTag", this.ownerTag);
        // When rn is empty and dn is set, rn becomes dn minus everything up to its last slash
        // outside square brackets. For example, uni/userext/userdomain-all gives userdomain-all.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) !=0)
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) !=0)
            w.WriteAttributeString("status", this.status);
        // Avoids a second uid attribute when a failed parse has already put the raw text into
        // xtraProperty under Uid.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        // All extra attributes share dirty bit 0x08.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) !=0) {
            foreach (string key in this.xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override
    void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before moving onto attributes, because IsEmptyElement describes only the
        // element node.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        for (int i = 0; i < r.AttributeCount; i++) {
            r.MoveToAttribute(i);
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
                        // rn is derived here only if dn appeared earlier among the attributes;
                        // otherwise WriteXml derives it later.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // Text outside 0 to 65535 throws, and the catch keeps the raw text under
                        // Uid.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),  r.Value);
                       break;
                }
            } catch {
                // A throwing case stores the raw value through the indexer under the capitalised
                // attribute name.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        r.MoveToElement();
        if (isEmpty) 
            return;
        // Reads until the first end element, which is this element's own close tag, because each
        // child's LoadFromXml consumes its own content.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase obj = ClassFactory.CreateObject(r.Name);
            this.child.Add(obj);
            obj.LoadFromXml(r, Acihandle);
        }
    }
    public override
    string MakeRn() {
        // With name common the result is userdomain-common; a null name makes String.Format
        // produce userdomain- alone.
        return String.Format("userdomain-{0}", name);
    }
    public string MakePDn()
    {
        // Always returns the literal text None.
        return String.Format("None");
    }
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;
    /// <summary>
    /// The field bits start at 0x10 because WriteXml uses 0x01 to 0x08 for dn, rn, status and the
    /// extra properties.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 0x10;
    private const uint FLD_MASK0_NAME = 0x20;
    private const uint FLD_MASK0_OWNERKEY = 0x40;
    private const uint FLD_MASK0_OWNERTAG = 0x80;
    private const uint FLD_MASK0 = 0xFF;
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Name carries the Naming access type here, and its pattern repeats the setter's pattern
    /// without anchors.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null , null , @"[a-zA-Z][a-zA-Z0-9_.-]{0,31}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null,new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The rn pattern userdomain-{name} matches MakeRn, the element name matches the one WriteXml
    /// writes, and ten property metas are listed.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("AaaUserDomain", "aaaUserDomain", "userdomain-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "AaaUserRole", "FaultDelegate"} , new string[]{ "aaa", "admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
}
}
