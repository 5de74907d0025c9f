using System;
using System.Linq;
using System.Xml;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{ ///<summary>
/// RADIUS Provider Group.
///</summary>
public class AaaRadiusProviderGroup : ManagedObject
{
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private uint snmpIndex;
    private ushort uid;

    /// <summary>
    /// Bits 0x10 to 0x80 belong to this class's writable fields. The base writes use 0x1 for dn,
    /// 0x2 for rn, 0x4 for status and 0x8 for extra properties, so 0xFF covers all eight.
    /// </summary>
    private const uint FLD_MASK0 = 0xFF;

    public AaaRadiusProviderGroup() :
        base()
    {
    }

    /// Following constructor is here to support DME style CRUD operations
    /// For internal generated queries, framework will use constructor 
    /// that do not change parent managed object.

    public AaaRadiusProviderGroup(ManagedObject pMo)
    {
        // The parent link is set before the object is added to the parent's children, so the
        // parent receives a child that already points back to it.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets every tracked bit, so a Dirty write then emits descr, dn, name, ownerKey, ownerTag, rn,
    /// status and the extra properties.
    /// </summary>
    public override void MarkDirty() {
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
            // Validation runs before the dirty bit or the field changes. A value that fails the
            // pattern throws and leaves both as they were.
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

    /// <summary>
    /// A timestamp. The date and time that the log entry was created.
    /// </summary>
    public string ModTs { get { return modTs; } }

    /// <summary>
    /// The name of the security provider to use to connect to the remote host. The GUI will show existing TACACS+ provider entries as follows:  - Provider: provider's hostname/IP address - Mgmt Epg: the provider's management endpoint group  The CLI format is as follows: {tacacs|ldap|radius}-<IP address of provider> For providers in out-of-band endpoint groups:  - For example, tacacs-10.10.0.50, ldap10.10.10.40, or          radius-10.20.40.100 For in-band management endpoint groups:  - For example, tacacs-10.10.0.51#inb-10.10.10.1, ldap-10.10.10.45#inb-10.10.10.5  Following is the type of provider that you select for each supported protocol:  - For RADIUS providers, select Radius.  - For TACACS+ providers, select Tacacs.  - For LDAP or Active Directory providers, select Ldap.
    /// </summary>
   [StringLength(127, MinimumLength=1)]
    public string Name { 
        get {
            return name; 
        }
        set {
            // StringLength(127, MinimumLength=1) rejects an empty name. A name of 128 characters
            // also throws, and the old name and mask stay unchanged.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        } 
    }
    private const uint FLD_MASK0_NAME = 0x20;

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
    /// There are two SNMP OIDs (Object IDs) defined for each Managed Object (MO).  One identifies the MO and one is an index to all MOs in the class. The system assigns the OID index.
    /// </summary>
    public uint SnmpIndex { get { return snmpIndex; } }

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
        WriteXml(w, "aaaRadiusProviderGroup", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option, an object with no dirty bits writes nothing at all, not even an
        // empty element, and none of its children are written.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // The system-managed attributes childAction, lcOwn, modTs, snmpIndex and uid are written
        // only with All. Every other option leaves them out.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        // For any option other than Dirty, the attribute is written whatever the mask holds. Under
        // Dirty, it is written only when its bit is set.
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
            // When rn is missing, it falls back to the last segment of dn. For example,
            // "uni/userext/radiusext/radiusprovidergroup-g1" gives "radiusprovidergroup-g1".
            if (string.IsNullOrEmpty(rnValue) && !string.IsNullOrEmpty(dn)) {
                rnValue = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
            }
            w.WriteAttributeString("rn", rnValue);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("SnmpIndex")) {
            w.WriteAttributeString("snmpIndex", XmlConvert.ToString(snmpIndex));
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & 0x4) != 0))) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        if ((option != WriteXmlOption.Dirty) || ((option == WriteXmlOption.Dirty) && ((dirtyMask0 & 0x8) != 0))) {
            // Attributes that were not recognized on load are written back under their original
            // lower-case-first names, so they survive a read-then-write cycle.
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children are written inside this element, after all of its attributes, because
        // attributes cannot follow child content.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement has to be captured before the attribute loop, because once the reader
        // moves onto an attribute the property no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // The attribute setters are bypassed here, so loaded values are not validated and no dirty
        // bits are set.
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
                        // This fallback only works if dn came earlier in the attribute order. If
                        // rn is read before dn, an empty rn stays empty.
                        if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) {
                            rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                        }
                        break;
                    // A value that XmlConvert cannot parse, or that falls outside the uint range,
                    // jumps to the catch and is kept as an extra property instead.
                    case "snmpIndex": snmpIndex = XmlConvert.ToUInt32(r.Value); break;
                    case "status": status = r.Value; break;
                    case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag. Reading on from here would
        // consume the siblings that follow it.
        if (isEmpty) {
            return;
        }
        // Each child element is created by its tag name and reads its own subtree. The first end
        // tag the loop meets is this element's own closing tag.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType == XmlNodeType.Element) {
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
    }

    // Naming related fields

    public override string MakeRn() {
        // The rn is built from name, so setting Name also changes the identity under the parent. A
        // null name gives "radiusprovidergroup-".
        return string.Format("radiusprovidergroup-{0}", name);
    }

    public string MakePDn() {
        // The parent dn is fixed, so every group of this class sits under the same container.
        return string.Format("uni/userext/radiusext");
    }
    public static string[] AccessPrivilege = new string[] {
        "aaa", "admin",
    };        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 127, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SnmpIndexMeta = new AciPropertyMeta("SnmpIndex", "snmpIndex", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template "radiusprovidergroup-{name}" must stay consistent with MakeRn. The first
        /// string array lists the child classes and the second the privileges needed for access.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRadiusProviderGroup", "aaaRadiusProviderGroup", "radiusprovidergroup-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"AaaProviderRef", "FaultDelegate", }, new string[] {"aaa", "admin", }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, SnmpIndexMeta, StatusMeta, UidMeta, });

}

}
