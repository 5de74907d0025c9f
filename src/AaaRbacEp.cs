using System;
using System.Linq;
using System.Xml;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{ ///<summary>
/// Role Based Access Control Endpoint
///</summary>
public class AaaRbacEp : ManagedObject
{
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;

    /// <summary>
    /// This mask uses the same bit layout as the other class: 0x1 to 0x8 for dn, rn, status and
    /// extra properties, and 0x10 to 0x80 for descr, name, ownerKey and ownerTag.
    /// </summary>
    private const uint FLD_MASK0 = 0xFF;

    public AaaRbacEp() :
        base()
    {
    }

    /// Following constructor is here to support DME style CRUD operations
    /// For internal generated queries, framework will use constructor 
    /// that do not change parent managed object.

    public AaaRbacEp(ManagedObject pMo)
    {
        // The back-reference to the parent is set first. After that, the parent's list of children
        // holds this object.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // Sets all eight bits, so the next Dirty write sends every writable attribute along with
        // dn and rn.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { get { return childAction; } }

    /// <summary>
    /// A description of the object. You can use this property to describe the configuration object.
    /// </summary>
   [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr { 
        get {
            return descr; 
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Descr"});
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
        } 
    }
    private const uint FLD_MASK0_DESCR = 0x10;

    /// <summary>
    /// Indicates the origin of the Managed Object instance and its resolution behavior. It can be one of the following: local--Originated on the local system. policy--Downloaded from a policy repository. replica--Copied from a finite state machine (FSM) backup policy--Created by default and can be deleted by user implicit--Created by the system resolveOnBehalf--Borrowed from parent managed object
    /// </summary>
    public string LcOwn { get { return lcOwn; } }

    public string ModTs { get { return modTs; } }

    /// <summary>
    /// Represents the RBAC collection name where the RBAC policies are specified. To simplify the interaction with managed objects and avoid possible conflicts with tools that are using other protocols with the Application Centric Infrastructure, we recommend that when you specify the name property, it conform to the following requirements:  - Include only alphanumeric characters plus period (.), dash (-), underscore         (_), and colon (:).  - Contain a maximum of 64 characters
    /// </summary>
   [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    public string Name { 
        get {
            return name; 
        }
        set {
            // The pattern allows zero to 64 characters drawn from letters, digits, "-", ".", ":"
            // and "_". An empty string passes, but a space or "/" throws before the mask changes.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        } 
    }
    private const uint FLD_MASK0_NAME = 0x20;

    /// <summary>
    /// This attribute can be set to remote if the endpoint is managed by an inventory subsystem, otherwise it defaults to local.
    /// </summary>
   [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey { 
        get {
            return ownerKey; 
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerKey"});
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
        } 
    }
    private const uint FLD_MASK0_OWNERKEY = 0x40;

    /// <summary>
    /// This attribute can be set to remote if the endpoint is managed by an inventory/device-discovery subsystem, otherwise it is defaulted to local
    /// </summary>
   [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag { 
        get {
            return ownerTag; 
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerTag"});
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            ownerTag = value;
        } 
    }
    private const uint FLD_MASK0_OWNERTAG = 0x80;

    /// <summary>
    /// The unique ID assigned to the child namespace (object)
    /// </summary>
    public ushort Uid { get { return uid; } }

    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "aaaRbacEp", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under Dirty, an unchanged object is skipped completely, including its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // The read-only attributes are sent only with All, and never in a partial or dirty write.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
            w.WriteAttributeString("descr", descr);
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & 0x1) != 0))) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & FLD_MASK0_NAME) != 0))) {
            w.WriteAttributeString("name", name);
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))) {
            w.WriteAttributeString("ownerKey", ownerKey);
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))) {
            w.WriteAttributeString("ownerTag", ownerTag);
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & 0x2) != 0))) {
            string rnValue = rn;
            // The rn is taken from the text after the last "/" in dn. For example, "uni/rbacdb"
            // gives "rbacdb".
            if (string.IsNullOrEmpty(rnValue) && !string.IsNullOrEmpty(dn)) {
                rnValue = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
            }
            w.WriteAttributeString("rn", rnValue);
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & 0x4) != 0))) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & 0x8) != 0))) {
            // Extra properties collected during load are written with their first letter lowered
            // again. This undoes the FirstCharUpper applied when they were stored.
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Child elements must come after every attribute of this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // This value is read before MoveToNextAttribute moves the reader off the element node.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // The fields are assigned directly, bypassing the property setters, so the patterns are
        // not enforced and no dirty bits are set.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": childAction = r.Value; break;
                    case "descr": descr = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "lcOwn": lcOwn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    case "name": name = r.Value; break;
                    case "ownerKey": ownerKey = r.Value; break;
                    case "ownerTag": ownerTag = r.Value; break;
                    case "rn":
                        rn = r.Value;
                        // The rn is derived from dn only when dn has already been read earlier in
                        // the same attribute list.
                        if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) {
                            rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                        }
                        break;
                    case "status": status = r.Value; break;
                    // A uid outside 0 to 65535, or one that is not numeric, throws and is stored
                    // in xtraProperty instead.
                    case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no closing tag, so returning here keeps the reader from moving into
        // sibling nodes.
        if (isEmpty) {
            return;
        }
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType == XmlNodeType.Element) {
                // The factory selects the class from the child's tag. The child's LoadFromXml
                // consumes the child's subtree, so this loop resumes at the next node after it.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
    }

    // Naming related fields

    public override string MakeRn() {
        // The rn is fixed and does not depend on name, so changing Name does not change where the
        // object sits.
        return "rbacdb";
    }

    public string MakePDn() {
        // The parent dn is always "uni", which makes this object's dn "uni/rbacdb".
        return string.Format("uni");
    }
    public static string[] AccessPrivilege = new string[] {
        "aaa", "admin",
    };        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template has no placeholders, which matches MakeRn. The child classes listed
        /// include the rbac rule types.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRbacEp", "aaaRbacEp", "rbacdb", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"AaaIRbacRule", "AaaRbacRule", "AaaRtRbacEp", "FaultDelegate", }, new string[] {"aaa", "admin", }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, });

}

}
