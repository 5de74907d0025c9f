/*
 * Holds one custom QoS policy object as text fields and moves it to and from XML. The setters of
 * descr, name, ownerKey and ownerTag check the value against the property's pattern and raise a
 * bit in dirtyMask0; WriteXml reads those bits in Dirty mode to emit only what changed.
 * LoadFromXml assigns attributes directly, keeps unknown or unparsable attributes in xtraProperty,
 * and then loads nested elements as child objects. MakeRn builds the relative name from name,
 * following the qoscustom-{name} pattern stored in Meta.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

///<Summary>
///Eqpt custom QoS Policy
///</Summary>
public partial class QosCustomPol : ManagedObject {
    /// <summary>
    /// Only descr, name, ownerKey and ownerTag have public setters; the other fields change only
    /// when LoadFromXml reads them.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;

    // ExplicitDefault Mask : 255
    private const uint FLD_MASK0_DESCR = 0x10u;
    /// <summary>
    /// In dirtyMask0, WriteXml treats 0x1 as dn, 0x2 as rn, 0x4 as status and 0x8 as extra
    /// attributes, while descr takes 0x10 and these take the next three bits.
    /// </summary>
    private const uint FLD_MASK0_NAME = 0x20u;
    private const uint FLD_MASK0_OWNERKEY = 0x40u;
    private const uint FLD_MASK0_OWNERTAG = 0x80u;
    /// <summary>
    /// All eight bits, so after MarkDirty a Dirty write behaves like a full write of the writable
    /// attributes.
    /// </summary>
    private const uint FLD_MASK0 = 0xffu;

    public QosCustomPol()
        : base() {
    }

    public QosCustomPol(ManagedObject pMo)
       : base() {
        // Links this object to its parent and then adds it to the parent, so pMo must be non-null.
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // Assignment sets every bit at once, including those for dn, rn, status and extra
        // attributes.
        this.dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return descr;
        }
        set {
            // A value failing the pattern throws ValidationException before the bit or field
            // changes; null passes, since the pattern check accepts null and empty strings.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
            this.dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    }

    public string LcOwn {
        get {
            return lcOwn;
        }
    }

    public string ModTs {
        get {
            return modTs;
        }
    }

    /// <summary>
    /// Allows letters, digits and - . : _ only, at most 64 characters. This value also forms the
    /// relative name through MakeRn.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
            return name;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
            this.dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get {
            return ownerKey;
        }
        set {
            // OwnerKey allows up to 128 characters from the listed set, while OwnerTag below
            // allows only 64; a 65-character tag fails where the same key would pass.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
            this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
            this.ownerKey = value;
        }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get {
            return ownerTag;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
            this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
            this.ownerTag = value;
        }
    }

    public ushort Uid {
        get {
            return uid;
        }
    }

    /// <summary>
    /// Adds to the child list used by childWriteXml and LoadFromXml, without setting the child's
    /// parent link.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { this.WriteXml(w, "qosCustomPol", option); }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // An unchanged object in Dirty mode produces no element at all.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        // Outside Dirty mode every writable attribute is written; in Dirty mode only those whose
        // bit is set. For example, with only 0x40 and 0x80 set, ownerKey and ownerTag are written.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", this.dn);
        // lcOwn, modTs, childAction and uid are read-only and appear only in All mode.
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", this.ownerKey);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", this.ownerTag);
        // Without an rn but with a dn, the rn is the part of dn after its last slash outside
        // brackets. For example, uni/tn-a/qoscustom-gold yields qoscustom-gold, while a slash
        // inside [ ] is kept with the name.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0u) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0u) w.WriteAttributeString("status", this.status);
        // If the uid text failed to parse on load, it sits in xtraProperty under Uid and is
        // written by the loop below, so it is not written here a second time.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
        // One bit, 0x8, governs every extra attribute, so a Dirty write emits them all or none.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0u)
            foreach (String xtraProp in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured while the reader is still on the element, because after moving onto attributes
        // IsEmptyElement no longer describes it.
        bool isEmpty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        // Attributes are copied without validation and raise no dirty bit.
        while (r.MoveToNextAttribute())
            try {
                switch(r.Name) {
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
                        // Uses dn only if dn was read before rn; with the opposite order the empty
                        // rn text is stored as it is.
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // Text outside 0 to 65535, or not a number, throws; the catch keeps the
                        // raw text under Uid, and uid is left unchanged.
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // An attribute not known here is kept under its name with the first letter
                        // raised.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Catches any failure from the cases above and stores the raw text; the indexer
                // overwrites, so a repeated attribute keeps its last value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        // A self-closed element has no children, and reading further would consume nodes of the
        // enclosing element.
        if (isEmpty) return;
        while (r.Read()) {
            // Because each child element is handed to its own LoadFromXml first, the end tag
            // reached here is this element's closing tag.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The tag name selects the class through ClassFactory; the child is added before it
            // loads and shares the same handle.
            AciBase childobj = ClassFactory.CreateObject(r.Name);
            this.child.Add(childobj);
            childobj.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // Prefixes name with qoscustom-, so name gold gives qoscustom-gold, and a null name gives
        // qoscustom- alone.
        return string.Format("qoscustom-{0}", this.name);
    }

    public string MakePDn() {
        // Returns the constant text None regardless of the object's state.
        return string.Format("None");
    }

    /// <summary>
    /// Privileges for this class; Meta below repeats these two.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin","tenant-qos" };
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
    /// <summary>
    /// Name is the only property marked Naming, matching its use in MakeRn and in the naming
    /// pattern of Meta.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// ownerTag is limited to 64 characters, half the length allowed for ownerKey.
    /// </summary>
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status accepts up to three of created, modified and deleted joined by commas, such as
    /// created,deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Combines the tag qosCustomPol, the naming pattern qoscustom-{name}, five other class names,
    /// the two privileges and all ten property metas.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("QosCustomPol", "qosCustomPol", "qoscustom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate","QosDot1PClass","QosDscpClass","QosRtCustQosPol","QosRtDefToCustomPol" }, new string[] { "admin","tenant-qos" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
}
}
