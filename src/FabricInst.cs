/*
 * Models one object whose attributes, including a monPolDn that has no setter, are parsed from XML
 * by LoadFromXml and serialized by WriteXml. Name, ownerKey and ownerTag are the only values
 * callers can change. Each setter validates against a regular expression and sets a bit in
 * dirtyMask0, and a Dirty-mode write uses those bits to emit only changed attributes. Dirty mode
 * also uses the literal bits 0x1 to 0x8 for dn, rn, status and extra properties. Unknown or
 * unparsable attributes go into xtraProperty, and nested elements become children through
 * ClassFactory and recursive loading. MakePDn returns "uni", and the Meta field lists the child
 * type names this object can hold.
 */
namespace Calranex.Aci {
public class FabricInst : ManagedObject {

    /// <summary>
    /// Every field keeps its default: null strings and a uid of 0.
    /// </summary>
    public FabricInst() {
    }

    /// <summary>
    /// Records pMo as the parent and then asks pMo to add this object, so parent and child both
    /// hold the relation.
    /// </summary>
    public FabricInst(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// marks all properties of the object dirty.
    /// </summary>
    public override void MarkDirty() {
        // FLD_MASK0 is 0x7f, bits 0 to 6: the literal bits 0x1 to 0x8 plus name, ownerKey and
        // ownerTag. With no descr field there is one bit fewer than in FabricInfrFP's 0xff.
        // Read-only values such as monPolDn stay out of a Dirty write even after this call.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// monPolDn, like childAction, lcOwn, modTs and uid, has no setter and is filled only by
    /// LoadFromXml.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;

    /// <summary>
    /// These bits sit one place lower than in FabricInfrFP (name is 0x10 here, 0x20 there), so
    /// masks can't be carried from one class to the other.
    /// </summary>
    private const uint FLD_MASK0_NAME = 0x10;
    private const uint FLD_MASK0_OWNERKEY = 0x20;
    private const uint FLD_MASK0_OWNERTAG = 0x40;
    private const uint FLD_MASK0 = 0x7f;
    protected internal string ChildAction {
        get {
            return childAction;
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

    public string MonPolDn {
        get {
            return monPolDn;
        }
    }

    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    public string Name {
        get {
            return name;
        }
        set {
            // Here the pattern allows 0 to 64 characters, so an empty name is valid. "fab-1"
            // passes; "fab 1" throws ValidationException before the bit is set or name changes.
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }

    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get {
            return ownerKey;
        }
        set {
            // Accepts up to 128 letters, digits, spaces and the listed punctuation. A rejected
            // value throws and leaves both ownerKey and dirtyMask0 unchanged.
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
        }
    }

    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get {
            return ownerTag;
        }
        set {
            // Same character set as OwnerKey, but at most 64 characters.
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            ownerTag = value;
        }
    }


    public ushort Uid {
        get {
            return uid;
        }
    }

    /// <summary>
    /// method to add a child ManagedObject.
    /// Takes the child ManagedObject as argument.  
    /// Adds directly to the list of children.
    /// </summary>
    /// <param name="mo">managed object</param>
    public void AddChild(ManagedObject mo) {
        // Appends to the inherited list only; unlike the constructor with a parent, the child's
        // parent is not set.
        child.Add(mo);
    }

    /// <summary>
    /// Writes the properties for this Managed Object and
    /// childrens Managed Object to a XmlWriter instance.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "fabricInst", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and nothing dirty, the method returns before writing the element, so the
        // whole subtree, children included, is left out.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Only WriteXmlOption.All writes the values that have no dirty bit: childAction, lcOwn,
        // modTs, monPolDn and uid.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        // Any option except Dirty writes dn; Dirty writes it only when bit 0x1 is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        // Name is gated by bit 0x10, ownerKey by 0x20 and ownerTag by 0x40.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
            w.WriteAttributeString("name", name);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
            w.WriteAttributeString("ownerKey", ownerKey);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
            w.WriteAttributeString("ownerTag", ownerTag);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
            // An empty rn is rebuilt from dn by stripping everything up to the last '/' outside
            // square brackets. For example, "uni/fabric" gives "fabric", while a non-empty rn is
            // written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
            w.WriteAttributeString("status", status);
        }
        // Skipped when the catch in LoadFromXml has filed an unparsable uid under "Uid", so only
        // the loop below writes that attribute.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
            // Writes every extra property captured while loading, turning each key back into an
            // attribute name with Utils.FirstCharLower.
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving onto the attributes, because IsEmptyElement is false while the
        // reader is on an attribute node.
        bool IsEmpty = r.IsEmptyElement;
        // The handle passed here is also given to each child's LoadFromXml below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) { // Loop through attributes
            try {
                switch( r.Name ) {
                case  "childAction" :
                      childAction = r.Value;
                      break; 
                case  "dn" :
                      dn = r.Value;
                      break; 
                case  "lcOwn" :
                      lcOwn = r.Value;
                      break; 
                case  "modTs" :
                      modTs = r.Value;
                      break; 
                case  "monPolDn" :
                      monPolDn = r.Value;
                      break; 
                case  "name" :
                      name = r.Value;
                      break; 
                case  "ownerKey" :
                      ownerKey = r.Value;
                      break; 
                case  "ownerTag" :
                      ownerTag = r.Value;
                      break; 
                case  "rn" :
                      // dn is filled only when its attribute is read, so deriving an empty rn from
                      // dn works only if dn comes before rn in the element.
                      rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break; 
                case  "status" :
                      status = r.Value;
                      break; 
                case  "uid" :
                      // A value such as "65536" or "abc" makes ToUInt16 throw; the catch then
                      // stores the text as an extra property keyed from "uid".
                      uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break; 
                default :
                      // Any attribute not matched above is kept under a key made by
                      // Utils.FirstCharUpper. If Add throws because the key already exists, the
                      // catch replaces the stored value.
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                }
            } catch {
                // Every failure within the switch is absorbed here, so loading carries on with the
                // next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children and no end tag, so returning here leaves the reader
        // where the caller expects it.
        if (IsEmpty) {
            return;
        }
        while (r.Read()) { // Loop through child elements
            // Each child's LoadFromXml consumes up to its own end tag, so the EndElement seen here
            // is this element's.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            }
            // The local child hides the inherited list, so the list is reached through base.child.
            // The type is chosen by ClassFactory from the element's tag name.
            AciBase child = ClassFactory.CreateObject(r.Name);
            base.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {
        // Returns the fixed text "uni", where FabricInfrFP's MakePDn returns "None".
        return string.Format("uni");
    }

    public static string[] AccessPrivilege = { "admin" };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Has the same argument values as DnMeta: ReadOnly, 0, 256 and no pattern.
    /// </summary>
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Unlike NameMeta in FabricInfrFP, this one is ReadWrite rather than Naming, and its pattern
    /// allows an empty name.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The property array has ten entries and none for childAction, matching the ten Meta fields
    /// declared above. The third argument "fabric" is the relative name for this class.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricInst", "fabricInst", "fabric", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "AaaSwRetP", "BgpInstPol", "CallhomeGroup", "CallhomeInvP", "CallhomeQueryGroup", "CdpInstPol", "CommPol", "CompatCat", "ConditionNodePolGrp", "ConfigExportP", "ConfigImportP", "CoopPol", "DatetimeFormat", "DatetimePol", "DbgOngoingAcMode", "DbgexpCoreP", "DbgexpTechSupDataCont", "DbgexpTechSupOnD", "DbgexpTechSupP", "DnsProfile", "EqptdiagpLeTsOdLc", "EqptdiagpLeTsOdSc", "EqptdiagpSpTsOdFc", "EqptdiagpSpTsOdLc", "EqptdiagpSpTsOdSc", "EqptdiagpSpTsOdScc", "EqptdiagpTsOdFabP", "EventSwRetP", "FabricBlacklistPol", "FabricCtrlrP", "SelbeRiaxtPol", "FabricFuncP", "FabricIPV4ProtPol", "FabricIPV6ProtPol", "FabricLeCardP", "FabricLePortP", "FabricLeafP", "FabricMACProtPol", "FabricNodeCfgCont", "FabricOOServicePol", "FabricPodP", "FabricProtChainP", "FabricProtPol", "FabricRsFabFw", "FabricRsResAuditSwRetP", "FabricRsResCatFwP", "FabricRsResCoopPol", "FabricRsResCoreP", "FabricRsResEventSwRetP", "FabricRsResFabricIPV4ProtPol", "FabricRsResFabricMACProtPol", "FabricRsResFabricProtChainP", "FabricRsResFaultSwRetP", "FabricRsResHealthPols", "FabricRsResHealthSwRetP", "FabricRsResL2InstPol", "FabricRsResLbPol", "FabricRsResLldpInstPol", "FabricRsResMonCommonPol", "FabricRsResMonFabricPol", "FabricRsResNodeIdentP", "FabricRsResOngoingAcMode", "FabricRsResPsuInstPol", "FabricRsResTechSupP", "FabricSecRelnHolder", "FabricSpCardP", "FabricSpPortP", "FabricSpineP", "FaultCounts", "FaultSwRetP", "FileRemotePath", "FirmwareCatFwP", "FirmwareFwGrp", "FirmwareFwP", "FirmwareRepoP", "FmcastTreePol", "GeoSite", "HealthInst", "HealthPolCont", "HealthSwRetP", "IgmpSnoopPol", "IsisDomPol", "L2InstPol", "L4VxlanInstPol", "LbpPol", "LldpIfPol", "LldpInstPol", "MaintCatMaintP", "MaintEmailNotif", "MaintMaintGrp", "MaintMaintP", "MaintMaintPOnD", "MaintTextNotif", "MonCommonPol", "MonFabricPol", "PsuInstPol", "SnmpGroup", "SnmpPol", "SpanDestGrp", "SpanSrcGrp", "SpanVDestGrp", "SpanVSrcGrp", "SyslogGroup", "TraceroutepTrNode", "TrigSchedP", "VpcInstPol" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

}
}
