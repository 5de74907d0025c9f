/*
 * Holds one region policy record as a managed object: its description, name, region name and
 * revision, plus read-only bookkeeping values such as owner, timestamp and uid. Callers change the
 * writable values through validating properties, and each setter also sets a bit in dirtyMask0. In
 * dirty mode, WriteXml reads those bits so that only changed attributes are emitted. LoadFromXml
 * fills the fields straight from an XmlReader without validation, keeps unknown or unparsable
 * attributes in xtraProperty, and recurses into child elements built by ClassFactory. The static
 * meta objects give each property's wire name, access and limits, and MakeRn builds the relative
 * name from Name.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class StpMstRegionPol : ManagedObject {
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string regName;
    private string rev;
    /// <summary>
    /// Stored as a 16-bit value. LoadFromXml parses it with XmlConvert.ToUInt16, so text outside
    /// 0-65535 fails there and is kept in xtraProperty instead.
    /// </summary>
    private ushort uid;
    public StpMstRegionPol() {    
    }
    
    /// <summary>
    /// Links both ways: it records pMo as the parent, then registers this object with pMo, so pMo
    /// cannot be null here.
    /// </summary>
    public StpMstRegionPol(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);        
    }
    
    /// <summary>
    /// Bits 4-7 track the four writable properties. WriteXml tests bits 0-3 directly (0x1 dn, 0x2
    /// rn, 0x4 status, 0x8 extra properties), so these masks must stay clear of those bits.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 0x10u; // bit 4
    private const uint FLD_MASK0_NAME = 0x20u; // bit 5
    private const uint FLD_MASK0_REGNAME = 0x40u; // bit 6
    private const uint FLD_MASK0_REV = 0x80u; // bit 7
    private const uint FLD_MASK0 = 0xffu; // all 8 bits
    
    /// <summary>
    /// Replaces the mask with all eight bits rather than OR-ing into it. A later dirty-mode
    /// WriteXml then emits dn, rn, status, the extra properties and every writable field.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    private static System.Collections.Generic.Dictionary<string, int> propertyLookup;
    
    /// <summary>
    /// Same privilege list as the one passed to Meta below; the two are separate arrays and must be
    /// kept alike by hand.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","access-protocol-l2","admin"};
    
    
    protected internal string ChildAction { 
        get { return this.childAction; }
    }
    
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr { 
        get { return this.descr; }
        set {
            // Validation runs before the mask and field change, so a value failing the pattern
            // throws ValidationException and leaves both untouched. Null passes, because
            // RegularExpressionAttribute does not check null or empty values.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
            this.dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value;
        }
    }
    
    /// <summary>
    /// Holds the same character class as the attribute above, without anchors, under the wire name
    /// "descr" that WriteXml and LoadFromXml use.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
    public string LcOwn { 
        get { return this.lcOwn; }
    }
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    
    public string ModTs { 
        get { return this.modTs; }
    }
    
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Part of regex: [\-\.:_a-zA-Z0-9]{1,64}
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name { 
        get { return this.name; }
        set {
            // A value like "sw-1.a:b" passes. "a b" throws because the space is outside the class,
            // and 65 characters exceed the upper bound.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
            this.dirtyMask0 |= FLD_MASK0_NAME; this.name = value;
        }
    }
    
    /// <summary>
    /// Naming access: this is the value substituted into the "mstpRegionPol-{name}" template in
    /// Meta and in MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
    
    [StringLength(32, MinimumLength=0)]
    public string RegName { 
        get { return this.regName; }
        set {
            // StringLength(32) allows 0 to 32 characters, matching RegNameMeta's bounds; a
            // 33-character string throws before the mask changes.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "RegName"});
            this.dirtyMask0 |= FLD_MASK0_REGNAME; this.regName = value;
        }
    }
    
    public static readonly AciPropertyMeta RegNameMeta = new AciPropertyMeta("RegName", "regName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 32, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// The pattern takes a number in range or the meta's named value; for example "70000"
    /// throws and "5" passes.
    /// </summary>
    [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
    public string Rev { 
        get { return this.rev; }
        set {
            // Trace: "65535" matches the 6553[0-5] branch, "65536" fails every branch, and "05"
            // fails because each multi-digit branch forbids a leading zero.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Rev"});
            this.dirtyMask0 |= FLD_MASK0_REV; this.rev = value;
        }
    }
    
    public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-65535"});
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Allows up to three comma-separated states, such as "created,modified". In dirty mode,
    /// WriteXml emits status whenever bit 0x4 is set.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public ushort Uid { 
        get { return this.uid; }
    }
    
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Binds the class to the wire name "stpMstRegionPol", the rn template and all ten property
    /// metas, with InputOutput access and "StpMstDomPol" in its class list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("StpMstRegionPol", "stpMstRegionPol", "mstpRegionPol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"StpMstDomPol"}, new string[] {"access-connectivity-l1","access-protocol-l2","admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RegNameMeta, RevMeta, RnMeta, StatusMeta, UidMeta});
    
    
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "stpMstRegionPol", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Dirty mode with nothing dirty writes nothing at all, not even an empty element or its
        // children.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
            return;
        }
        
        w.WriteStartElement(localName);
        
        // Read-only values (childAction, lcOwn, modTs, uid) go out only when option is All; any
        // other option omits them.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
        
        // Writable values pass this test for every option except Dirty, where only set bits count.
        // After setting Descr and Name, for example, the mask holds 0x30, so descr and name are
        // written, plus whatever bits 0-3 hold.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0u)) { w.WriteAttributeString("descr", this.descr); }
        
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0u)) { w.WriteAttributeString("dn", this.dn); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
        
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0u)) { w.WriteAttributeString("name", this.name); }
        
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REGNAME) != 0u)) { w.WriteAttributeString("regName", this.regName); }
        
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REV) != 0u)) { w.WriteAttributeString("rev", this.rev); }
        
        // Balancing groups count '[' and ']', so the removal stops at the last '/' outside
        // brackets. A dn of "a/b/c-[d/e]" yields "c-[d/e]".
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0u)) { w.WriteAttributeString("rn", !String.IsNullOrEmpty(this.rn) ? this.rn : (!String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn)); }
        
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0u)) { w.WriteAttributeString("status", this.status); }
        
        // Skipped when xtraProperty holds a "Uid" key, so raw text kept there after a failed parse
        // is not written beside this.uid.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString((ushort)this.uid)); }
        
        // Keys are copied into an array before the loop. Each is written with Utils.FirstCharLower
        // applied, the counterpart of the FirstCharUpper used when loading.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0u)) {
            string[] keys = new string[xtraProperty.Keys.Count];
            xtraProperty.Keys.CopyTo(keys, 0);
            foreach(string  pkey in keys) {
                 w.WriteAttributeString(Utils.FirstCharLower(pkey), xtraProperty[pkey]);
            }
        }
        
        // Children follow all attributes, since XmlWriter rejects attribute writes once child
        // content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before moving onto attributes, because IsEmptyElement reads false on an
        // attribute node. Without it, a self-closing element would send the child loop past this
        // element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        
        // Fields are assigned directly, bypassing the setters, so loading neither validates values
        // nor sets dirty bits.
        while(r.MoveToNextAttribute()) {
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
                
                case "regName":
                    this.regName = r.Value;
                    break;
                
                case "rev":
                    this.rev = r.Value;
                    break;
                
                case "rn":
                    // The dn fallback only works when dn appeared earlier in the element, since
                    // attributes are handled in document order; otherwise the empty value is kept.
                    this.rn = !String.IsNullOrEmpty(r.Value) ? r.Value : ((!String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                    break;
                
                case "status":
                    this.status = r.Value;
                    break;
                
                case "uid":
                    // Non-numeric or out-of-range text throws here, and the catch below keeps the
                    // raw text in xtraProperty.
                    this.uid = XmlConvert.ToUInt16(r.Value);
                    break;
                
                default:
                    // Dictionary.Add throws on a repeated key; the catch turns that into an
                    // overwrite, so the last duplicate wins.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                
            }
            catch (Exception) {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        
        // A self-closing element has no children or end tag left to read.
        if (empty) return;
        
        // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
        // belongs to this element and ends the load. Text, comments and whitespace are skipped.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            
            if (r.NodeType != XmlNodeType.Element)
                continue;
            
            // The child is added to the list before it loads, so it stays there even if its own
            // loading throws.
            AciBase _child = ClassFactory.CreateObject(r.Name);
            
            child.Add((AciBase)_child);
            _child.LoadFromXml(r, Acihandle);
        }
    }
    
    
    
    public override string MakeRn() {
        // A name of "r1" gives "mstpRegionPol-r1". A null name gives "mstpRegionPol-", since
        // String.Format writes null as empty.
        return String.Format("mstpRegionPol-{0}", name);
    }
    
    public string MakePDn() {
        // Returns the fixed text "None" rather than building a path from any field.
        return String.Format("None");
    }
}
}
