/*
 * Holds one aaaUserData managed object and moves it to and from XML attributes. LoadFromXml fills
 * the private fields from an element's attributes, keeps unknown or unparsable attributes in
 * xtraProperty, and then builds one child object for each nested element through ClassFactory. The
 * Descr, Name, OwnerKey and OwnerTag setters check the value against their RegularExpression
 * attribute and set a bit in dirtyMask0. WriteXml reads that mask so that a Dirty write emits only
 * the changed attributes. The other properties have getters only, so their values come only from
 * LoadFromXml.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class AaaUserData : ManagedObject {
    public AaaUserData():
        base() {}
    /// <summary>
    /// Links the new object to pMo in both directions: SetParentManagedObject records the parent,
    /// and AddManagedObject registers this object with it. A null pMo fails at the latest at the
    /// AddManagedObject call.
    /// </summary>
    public AaaUserData(ManagedObject pMo) :
        base() {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets all eight bits this class uses. Bits 0x01, 0x02, 0x04 and 0x08 stand for dn, rn, status
    /// and the extra properties in WriteXml, and bits 0x10 to 0x80 stand for the four fields
    /// declared below, so the next Dirty write emits every writable attribute.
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
    /// Accepts 0 to 128 characters drawn from letters, digits, space and a fixed set of
    /// punctuation; a double quote or a less-than sign, for example, is rejected.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return this.descr;
        }
        set {
            // ValidateProperty throws ValidationException before the field or the dirty bit
            // changes, so a rejected value leaves the object as it was. RegularExpressionAttribute
            // accepts null and the empty string.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Descr"});
            this.descr = value;
            // The bit is set even when the new value equals the old one, so any assignment puts
            // descr into the next Dirty write.
            dirtyMask0 |= FLD_MASK0_DESCR ;
        }
    }
    
    /// <summary>
    /// LcOwn, ModTs, the four Pwd properties and Uid have no setter and no dirty bit; only
    /// LoadFromXml fills them, and only WriteXmlOption.All writes them.
    /// </summary>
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
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
    public string Name {
        get {
            return this.name;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Name"});
            this.name = value;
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
    
    public string PwdChangeCount {
        get {
            return this.pwdChangeCount;
        }
    }
    
    public string PwdChangeIntervalBegin {
        get {
            return this.pwdChangeIntervalBegin;
        }
    }
    
    public string PwdChangedDate {
        get {
            return this.pwdChangedDate;
        }
    }
    
    public string PwdHistory {
        get {
            return this.pwdHistory;
        }
    }
    
    public ushort Uid {
        get {
            return this.uid;
        }
    }
    
    public static string[] AccessPrivilege = new string[] { "aaa", "admin" };
    /// <summary>
    /// Only appends mo to the child list; unlike the pMo constructor, it does not set mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }
    public override
    void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "aaaUserData", option);
    }
    public override
    void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A Dirty write of an unchanged object emits no element at all, so its children are
        // skipped as well.
        if (option == WriteXmlOption.Dirty && (! this.IsDirty())) {
            return;
        }
        w.WriteStartElement(localName);
        // Each attribute follows one of two rules. childAction and the read-only attributes appear
        // only under All, while writable ones appear under every option except Dirty, where they
        // need their dirtyMask0 bit. For example, with dirtyMask0 at 0x30 and IsDirty true, a
        // Dirty write emits only descr and name.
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
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pwdChangeCount", this.pwdChangeCount);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pwdChangeIntervalBegin", this.pwdChangeIntervalBegin);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pwdChangedDate", this.pwdChangedDate);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pwdHistory", this.pwdHistory);
        // When rn is empty and dn is set, rn is derived by deleting everything up to the last
        // slash outside square brackets. Group d counts open brackets, and the conditional rejects
        // a slash while one is still open. So uni/ctx-[a/b] gives ctx-[a/b], and a dn with no such
        // slash is left whole.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) !=0)
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) !=0)
            w.WriteAttributeString("status", this.status);
        // Skipped when xtraProperty already holds a Uid entry, which LoadFromXml's catch creates
        // for an unparsable uid; the loop below writes that raw value instead, so uid is not
        // emitted twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        // All extra attributes share dirty bit 0x08, so a Dirty write emits all of them or none.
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
        // Read before MoveToAttribute because, once the reader sits on an attribute,
        // IsEmptyElement no longer describes the element; the saved value decides whether any
        // child nodes are read.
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
                    case "pwdChangeCount":
                        this.pwdChangeCount = r.Value;
                        break;
                    case "pwdChangeIntervalBegin":
                        this.pwdChangeIntervalBegin = r.Value;
                        break;
                    case "pwdChangedDate":
                        this.pwdChangedDate = r.Value;
                        break;
                    case "pwdHistory":
                        this.pwdHistory = r.Value;
                        break;
                    case "rn":
                        // Attributes arrive in document order, so rn is derived here only if the
                        // dn attribute came first; otherwise an empty rn stays empty, and WriteXml
                        // derives it later from the loaded dn.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // ToUInt16 throws for anything that is not an integer from 0 to 65535,
                        // such as 70000 or abc.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                       // Unknown attribute names are stored after Utils.FirstCharUpper; WriteXml
                       // maps them back through FirstCharLower.
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),  r.Value);
                       break;
                }
            } catch {
                // Any exception in the switch lands here, and the raw value is stored through the
                // indexer rather than Add; a failed uid therefore becomes the Uid entry that
                // WriteXml checks.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // Moves the reader back from the last attribute to the element node, so that Read
        // continues with the element's content.
        r.MoveToElement();
        if (isEmpty) 
            return;
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // Each nested element becomes an object chosen by its name, joins the child list, and
            // then reads its own content with the same handle. The first end element reached here
            // is therefore this element's own close tag. Text, whitespace and comment nodes are
            // skipped.
            AciBase obj = ClassFactory.CreateObject(r.Name);
            this.child.Add(obj);
            obj.LoadFromXml(r, Acihandle);
        }
    }
    public override
    string MakeRn() {
        // A fixed relative name that matches the userdata rn pattern given to Meta; it depends on
        // no property.
        return "userdata";
    }
    public string MakePDn()
    {
        return String.Format("None");
    }
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string pwdChangeCount;
    private string pwdChangeIntervalBegin;
    private string pwdChangedDate;
    private string pwdHistory;
    private ushort uid;
    /// <summary>
    /// The field bits start at 0x10 because WriteXml already uses 0x01 to 0x08; FLD_MASK0 is the
    /// union of all eight bits.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 0x10;
    private const uint FLD_MASK0_NAME = 0x20;
    private const uint FLD_MASK0_OWNERKEY = 0x40;
    private const uint FLD_MASK0_OWNERTAG = 0x80;
    private const uint FLD_MASK0 = 0xFF;
    /// <summary>
    /// Each AciPropertyMeta pairs the C# property name with its XML attribute name and type, and
    /// records an access type and a pattern; these patterns match the setter attributes without the
    /// ^ and $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null , null , @"[\-\.:_a-zA-Z0-9]{0,64}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PwdChangeCountMeta = new AciPropertyMeta("PwdChangeCount", "pwdChangeCount", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null,new string[] {"defaultValue"}, new string[] {"0-10"});
    public static readonly AciPropertyMeta PwdChangeIntervalBeginMeta = new AciPropertyMeta("PwdChangeIntervalBegin", "pwdChangeIntervalBegin", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PwdChangedDateMeta = new AciPropertyMeta("PwdChangedDate", "pwdChangedDate", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PwdHistoryMeta = new AciPropertyMeta("PwdHistory", "pwdHistory", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null,new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null,new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Ties the class name to the aaaUserData element that WriteXml writes and to the rn that
    /// MakeRn returns, lists all fourteen property metas, and repeats the two AccessPrivilege
    /// names.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("AaaUserData", "aaaUserData", "userdata", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultDelegate"} , new string[]{ "aaa", "admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PwdChangeCountMeta, PwdChangeIntervalBeginMeta, PwdChangedDateMeta, PwdHistoryMeta, RnMeta, StatusMeta, UidMeta});
}
}
