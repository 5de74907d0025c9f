namespace Calranex.Aci { 
using System;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Scheduler object that tracks which writable fields were set, so a dirty write sends only those.
/// Bits 0 to 3 of dirtyMask0 belong to the base fields (dn, rn, status, extra properties), so this
/// class's own bits start at 4.
/// </summary>
public class TrigSched : ManagedObject {
   


    /// <summary>
    /// Defined Property Mask. Properties are grouped into masks based on the property container they belong to. Masking helps to quickly find out if a property is  set on a managed object.
    /// </summary>    
    private const uint FLD_MASK0_ADMINSTATE = 1U  << 4; 
   
    /// <summary>
    /// Defined Property Mask. Properties are grouped into masks based on the property container they belong to. Masking helps to quickly find out if a property is  set on a managed object.
    /// </summary>    
    private const uint FLD_MASK0_DESCR = 1U  << 5; 
   
    /// <summary>
    /// Defined Property Mask. Properties are grouped into masks based on the property container they belong to. Masking helps to quickly find out if a property is  set on a managed object.
    /// </summary>    
    private const uint FLD_MASK0_NAME = 1U  << 6; 
   
    /// <summary>
    /// Defined Property Mask. Properties are grouped into masks based on the property container they belong to. Masking helps to quickly find out if a property is  set on a managed object.
    /// </summary>    
    private const uint FLD_MASK0_OWNERKEY = 1U  << 7; 
   
    /// <summary>
    /// Defined Property Mask. Properties are grouped into masks based on the property container they belong to. Masking helps to quickly find out if a property is  set on a managed object.
    /// </summary>    
    private const uint FLD_MASK0_OWNERTAG = 1U  << 8; 
   
    /// <summary>
    /// Every bit a MarkDirty call may set. Read-only fields such as lcOwn, modTs, operState and uid
    /// have no bit, so a dirty write never sends them.
    /// </summary>
    private const uint FLD_MASK0 =
        FLD_MASK0_DN |
        FLD_MASK0_RN |
        FLD_MASK0_STATUS |
        FLD_MASK0_XTRAPROPERTY |
        FLD_MASK0_ADMINSTATE |
        FLD_MASK0_DESCR |
        FLD_MASK0_NAME |
        FLD_MASK0_OWNERKEY |
        FLD_MASK0_OWNERTAG;
   
    private string adminState;
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string operState;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;
   
    /// <summary>
    /// Meta information for Class TrigSched: Calranex APIC pre-defined scheduler referred to by operations defined in package definition.
    /// </summary>
    public TrigSched() {
    }

    /// <summary>
    /// Links both ways: this object records its parent, and the parent lists this object among its
    /// children.
    /// </summary>
    public TrigSched(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        /* Valid only for non-contained type of ManagedObject */
    }
    /// <summary>
    /// Marks the Object dirty 
    /// </summary> 
    public override void MarkDirty() {
        // Assignment, not OR: this sets every writable bit at once, so a later dirty write sends
        // all writable fields, even ones never set.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Property AdminState.
    /// The administrative state of the service.
    /// </summary>

    [RegularExpression(@"^(defaultValue|trigger|trigger-immediate|triggered|untriggered)$")]
    public string AdminState { 
        get {
            return this.adminState; 
        }
        set {
            // Validation runs before the field or mask changes, so a rejected value throws and
            // leaves both untouched. A null value passes, since the regular expression check skips
            // null.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "AdminState"});
            // The bit is set even when the new value equals the old one, so assigning a field
            // always counts as a change.
            dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            this.adminState = value;
        }
    } 

    /// <summary>
    /// Property Trigger Child Action.
    /// For internal use.
    /// </summary>

    protected internal string ChildAction { 
        get { 
            return this.childAction; 
        }
    } 

    /// <summary>
    /// Property Descr.
    /// Information about this object.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr { 
        get {
            return this.descr; 
        }
        set {
            // The pattern permits an empty string (0 to 128 characters), so clearing the
            // description is a valid change that still sets the dirty bit.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
            dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    } 

    /// <summary>
    /// Property LcOwn.
    /// A value that identifies whether an event (an object or a relation between an object and another) occurred locally, implicitly, or was replicated.
    /// </summary>


    public string LcOwn { 
        get { 
            return this.lcOwn; 
        }
    } 

    /// <summary>
    /// Property ModTs.
    /// Displays the last modified timestamp for the object.
    /// </summary>


    public string ModTs { 
        get { 
            return this.modTs; 
        }
    } 

    /// <summary>
    /// Property Name.
    /// The symbolic name for a configuration component such as a VLAN, VSAN, EPG, etc.
    /// </summary>

    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name { 
        get {
            return this.name; 
        }
        set {
            // Name is the naming property and MakeRn builds the relative name from it, so changing
            // it changes which object the rn refers to. The pattern needs 1 to 64 characters, so
            // an empty name is rejected.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    } 

    /// <summary>
    /// Property OperState.
    /// The state of the scheduler.
    /// </summary>


    public string OperState { 
        get { 
            return this.operState; 
        }
    } 

    /// <summary>
    /// Property OwnerKey.
    /// Scheduler Key.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey { 
        get {
            return this.ownerKey; 
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            this.ownerKey = value;
        }
    } 

    /// <summary>
    /// Property OwnerTag.
    /// Scheduler Tag.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag { 
        get {
            return this.ownerTag; 
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            this.ownerTag = value;
        }
    } 
    
    /// <summary>
    /// Property Uid.
    /// Fabric-wide unique identifier. The fabric-node's unique identifier is faulty or depleted.
    /// </summary>


    public ushort Uid { 
        get { 
            return this.uid; 
        }
    } 

    // end of  Properties

    public void AddChild(ManagedObject mo) { 
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "trigSched", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In dirty mode an object with nothing changed writes no element at all, not even an empty
        // one. This also skips its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)  {
            w.WriteAttributeString("adminState", adminState);
        }
        // Read-only fields are written only in full mode, never in dirty mode, because they have
        // no dirty bit.
        if (option == WriteXmlOption.All)  {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)  {
            w.WriteAttributeString("descr", descr);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)  
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)  {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All)  {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)  {
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All)  {
            w.WriteAttributeString("operState", operState);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)  {
            w.WriteAttributeString("ownerKey", ownerKey);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)  {
            w.WriteAttributeString("ownerTag", ownerTag);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)  {
            // When rn is empty but dn is set, the rn becomes the part of dn after the last slash.
            // For example, "trigcont/pol/sched-a" gives "sched-a".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)  {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))  {
            // uid is a ushort and always has a value, so full mode writes "0" even when it was
            // never loaded.
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)  {
            // Extra properties are stored with their first letter upper-cased and lower-cased
            // again here, so they round-trip to the attribute names that were read.
            foreach(string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children are written inside this element, before the end tag, so they nest under it in
        // the XML.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Fields are set directly, not through the property setters. Loading therefore skips
    /// validation and leaves the dirty mask unchanged.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement has to be read before the attribute loop moves the reader off the element
        // node, because afterwards it no longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                
	            switch(r.Name) {
	            case "adminState":
	                this.adminState = r.Value;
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
	                
	            case "name":
	                this.name = r.Value;
	                break;
	                
	            case "operState":
	                this.operState = r.Value;
	                break;
	                
	            case "ownerKey":
	                this.ownerKey = r.Value;
	                break;
	                
	            case "ownerTag":
	                this.ownerTag = r.Value;
	                break;
	                
	            case "rn":
	                // dn only helps here if its attribute came before rn. Otherwise dn is still
	                // unset, and an empty rn stays empty.
	                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	                break;
	                
	            case "status":
	                this.status = r.Value;
	                break;
	                
	            case "uid":
	                // A uid outside 0 to 65535, or one that is not a number, throws here. The
	                // catch below then keeps the raw text as an extra property.
	                this.uid = XmlConvert.ToUInt16(r.Value);
	                break;
	                
	            default:
	                // Attributes this class does not know are kept, so a write sends them back.
	                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
	                break;
	            }
            }
            catch (Exception) {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (empty) return;
        // The loop stops at the first end tag, which is this element's own, because every child
        // reads up to and including its own end tag.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The element name picks the concrete class, and each child loads recursively with the
            // same handle.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        // Example: a name of "weekly" gives the rn "sched-weekly". A null name gives "sched-".
        return string.Format(CultureInfo.InvariantCulture, "sched-{0}", name );
    }

    public string MakePDn() {
        // The parent path is fixed and does not depend on this object's state.
        return string.Format(CultureInfo.InvariantCulture, "trigcont/pol");
    }
    
    // Access Privileges on class TrigSched
    public static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// Meta information for attribute AdminState.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null,null,new String[]{"defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered"}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute Descr.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new String[]{}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute Dn.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new String[]{}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute LcOwn.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null,null,new String[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute ModTs.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new String[]{"defaultValue", "never"}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute Name.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,  null, null,@"[\-\.:_a-zA-Z0-9]{1,64}",new String[]{}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute OperState.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null,null,new String[]{"cap-reached", "defaultValue", "failed", "in-progress", "pending", "triggered"}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute OwnerKey.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new String[]{}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute OwnerTag.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new String[]{}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute Rn.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new String[]{}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute Status.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new String[]{}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for attribute Uid.
    /// </summary>
    #pragma warning disable 0429 
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null,null,new String[]{}, new String[]{"0-4294967295"}
#pragma warning restore 0429 
);

    /// <summary>
    /// Meta information for class TrigSched.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("TrigSched", "trigSched", "sched-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate", "TrigAbsWindow", "TrigRecurrWindow"}, new string[]{"admin"}, new AciPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperStateMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
} // End of  Class TrigSched
} // End of namespace Calranex.Aci.
