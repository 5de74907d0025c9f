namespace Calranex.Aci { 
using System;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Policy scheduler object with the same dirty tracking as its sibling class. It has no adminState
/// or operState, so its own mask bits begin at 4 with descr.
/// </summary>
public class TrigSchedP : ManagedObject {
   


    /// <summary>
    /// Defined Property Mask. Properties are grouped into masks based on the property container they belong to. Masking helps to quickly find out if a property is  set on a managed object.
    /// </summary>    
    private const uint FLD_MASK0_DESCR = 1U  << 4; 
   
    /// <summary>
    /// Defined Property Mask. Properties are grouped into masks based on the property container they belong to. Masking helps to quickly find out if a property is  set on a managed object.
    /// </summary>    
    private const uint FLD_MASK0_NAME = 1U  << 5; 
   
    /// <summary>
    /// Defined Property Mask. Properties are grouped into masks based on the property container they belong to. Masking helps to quickly find out if a property is  set on a managed object.
    /// </summary>    
    private const uint FLD_MASK0_OWNERKEY = 1U  << 6; 
   
    /// <summary>
    /// Defined Property Mask. Properties are grouped into masks based on the property container they belong to. Masking helps to quickly find out if a property is  set on a managed object.
    /// </summary>    
    private const uint FLD_MASK0_OWNERTAG = 1U  << 7; 
   
    /// <summary>
    /// Every bit a MarkDirty call may set. Read-only fields such as lcOwn, modTs and uid have no
    /// bit, so a dirty write never sends them.
    /// </summary>
    private const uint FLD_MASK0 =
        FLD_MASK0_DN |
        FLD_MASK0_RN |
        FLD_MASK0_STATUS |
        FLD_MASK0_XTRAPROPERTY |
        FLD_MASK0_DESCR |
        FLD_MASK0_NAME |
        FLD_MASK0_OWNERKEY |
        FLD_MASK0_OWNERTAG;
   
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;
   
    /// <summary>
    /// Meta information for Class TrigSchedP: Policy Generator scheduler referred to by operations defined in package definition.
    /// </summary>
    public TrigSchedP() {
    }

    /// <summary>
    /// Links both ways: this object records its parent, and the parent lists this object among its
    /// children.
    /// </summary>
    public TrigSchedP(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        /* Valid only for non-contained type of ManagedObject */
    }
    /// <summary>
    /// Marks the Object dirty 
    /// </summary> 
    public override void MarkDirty() {
        // Assignment, not OR: this sets every writable bit at once, so a later dirty write sends
        // all writable fields.
        dirtyMask0 = FLD_MASK0;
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
            // Validation runs before the field or mask changes, so a rejected value throws and
            // leaves both untouched.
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
            // The naming property: MakeRn builds "schedp-{name}" from it. It must be 1 to 64
            // characters from the listed set.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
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
        WriteXml(w, "trigSchedP", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In dirty mode an object with nothing changed writes nothing, and its children are
        // skipped along with it.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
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
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)  {
            w.WriteAttributeString("ownerKey", ownerKey);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)  {
            w.WriteAttributeString("ownerTag", ownerTag);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)  {
            // When rn is empty but dn is set, the rn becomes the text after the last slash of dn.
            // For example, "a/b/schedp-x" gives "schedp-x".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)  {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))  {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)  {
            // Extra properties are stored with their first letter upper-cased and lower-cased
            // again here, to restore the attribute names that were read.
            foreach(string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Fields are set directly, not through the property setters. Loading therefore skips
    /// validation and does not touch the dirty mask.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement has to be read before moving through the attributes, because afterwards
        // the reader no longer sits on the element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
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
	                // This falls back to dn only if the dn attribute was read earlier on the same
	                // element.
	                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	                break;
	                
	            case "status":
	                this.status = r.Value;
	                break;
	                
	            case "uid":
	                // A value that is not a number or is out of the ushort range throws here, and
	                // the catch keeps the raw text as an extra property.
	                this.uid = XmlConvert.ToUInt16(r.Value);
	                break;
	                
	            default:
	                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
	                break;
	            }
            }
            catch (Exception) {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (empty) return;
        // Reading stops at the first end tag, which is this element's own, because each child
        // reads through its own end tag.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        return string.Format(CultureInfo.InvariantCulture, "schedp-{0}", name );
    }

    public string MakePDn() {
        // Returns the fixed text "None" rather than a path.
        return string.Format(CultureInfo.InvariantCulture, "None");
    }
    
    // Access Privileges on class TrigSchedP
    public static string[] AccessPrivilege = new string[] { "admin" };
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
    /// Meta information for class TrigSchedP.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("TrigSchedP", "trigSchedP", "schedp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate", "TrigAbsWindowP", "TrigRecurrWindowP", "TrigRtExportScheduler", "TrigRtInvScheduler", "TrigRtPolCatalogScheduler", "TrigRtPolCtrlrScheduler", "TrigRtPolScheduler", "TrigRtTSScheduler"}, new string[]{"admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
} // End of  Class TrigSchedP
} // End of namespace Calranex.Aci.
