/*
 * Models one relation object named by a policy-interface name, and converts it to and from an XML
 * element whose attribute names match its fields. LoadFromXml fills the private fields from
 * attributes, keeps unknown or unparsable attributes in xtraProperty, and builds child objects
 * through ClassFactory. WriteXml writes the same data back, either in full or, under the Dirty
 * option, only the attributes whose bits are set in dirtyMask0. Only Prio and TnVzCPIfName have
 * setters, and each one validates the value and then sets its dirty bit. MakeRn builds the
 * relative name from TnVzCPIfName in the same form as the name template in the static Meta
 * descriptor.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.Web;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
/// <summary>
/// Apart from the two setters, state enters only through LoadFromXml, and XML output is produced
/// only by WriteXml.
/// </summary>
public class VzRsAnyToConsIf : ManagedObject {
    /// <summary>
    /// Holds the same two privilege strings that are passed to the Meta descriptor at the end of
    /// the class, so a change to one list should be made in the other too.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l3" };
    

    #region Managed Object property
    /// <summary>
    /// Has no setter and no property metadata entry, and gets its value only from the childAction
    /// attribute in LoadFromXml. WriteXml writes it back only under WriteXmlOption.All.
    /// </summary>
    private string childAction;
    
    /// <summary>
    /// <code>
    /// 	Property DeplInfo
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			range : 0-4294967295
    /// 			pattern : ((None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider),){0,4}(None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider){0,1}
    /// </code>
    /// </summary>
    private string deplInfo;
    
    /// <summary>
    /// <code>
    /// 	Property ForceResolve
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | false | no | true | yes
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string forceResolve;
    
    /// <summary>
    /// <code>
    /// 	Property LcOwn
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | implicit | local | policy | replica | resolveOnBehalf
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string lcOwn;
    
    /// <summary>
    /// <code>
    /// 	Property ModTs
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | never
    /// 			regexp : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string modTs;
    
    /// <summary>
    /// <code>
    /// 	Property MonPolDn
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :string
    /// 			length :  256
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string monPolDn;
    
    /// <summary>
    /// <code>
    /// 	Property Prio
    /// 		Info : Priority on the dependent object (prio)
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | level1 | level2 | level3 | unspecified
    /// 			range : 0-4294967295
    /// 			public get ,  public set
    /// </code>
    /// </summary>
    private string prio;
    
    /// <summary>
    /// <code>
    /// 	Property RType
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | local | mo | service
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string rType;
    
    /// <summary>
    /// <code>
    /// 	Property State
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | formed | invalid-target | missing-target | unformed
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string state;
    
    /// <summary>
    /// <code>
    /// 	Property StateQual
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : default-target | defaultValue | mismatch-target | none
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string stateQual;
    
    /// <summary>
    /// <code>
    /// 	Property TCl
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : defaultValue | unspecified | vzCPIf
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string tCl;
    
    /// <summary>
    /// <code>
    /// 	Property TContextDn
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :string
    /// 			length :  256
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string tContextDn;
    
    /// <summary>
    /// <code>
    /// 	Property TDn
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :string
    /// 			length :  256
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string tDn;
    
    /// <summary>
    /// <code>
    /// 	Property TRn
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :string
    /// 			length :  512
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string tRn;
    
    /// <summary>
    /// <code>
    /// 	Property TType
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :userdom
    /// 			value : all | defaultValue | mo | name
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private string tType;
    
    /// <summary>
    /// <code>
    /// 	Property Uid
    /// 		Info : read-only property
    /// 	Meta :
    /// 			type :mo-implicit-uid
    /// 			range : 0-4294967295
    /// </code>
    /// </summary>
    private ushort uid;
    
    
    //Naming Property
    private string tnVzCPIfName;
    
    /// <summary>
    /// <code>
    /// 	Property TnVzCPIfName
    /// 		Info : Policy being provided (tnVzCPIfName)
    /// 	Meta :
    /// 			type :naming
    /// 			length :[1,64]
    /// 			range : 0-4294967295
    /// 			pattern : [\-\.:_a-zA-Z0-9]{1,64}
    /// 			public get , public set
    /// </code>
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string TnVzCPIfName {
        get {
            return this.tnVzCPIfName;
        }
        set {
        	// Checks the value against the RegularExpression attribute above and throws
        	// ValidationException on a mismatch, before the dirty bit or the field is touched, so
        	// a rejected value leaves the object unchanged. RegularExpressionAttribute treats null
        	// and empty as valid, so those pass through.
        	Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName = "TnVzCPIfName"});
        	// Sets bit 0x20, so that a later WriteXml with the Dirty option emits the tnVzCPIfName
        	// attribute.
        	dirtyMask0 |= FLD_MASK0_TNVZCPIFNAME;
            this.tnVzCPIfName = value;
        }
    }
    
    #endregion
    
    #region Managed Object property access 
    
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }
    
    public string DeplInfo {
        get {
            return this.deplInfo;
        }
    }
    
    public string ForceResolve {
        get {
            return this.forceResolve;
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
    
    public string MonPolDn {
        get {
            return this.monPolDn;
        }
    }
    
    [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
    public string Prio {
        get {
            return this.prio;
        }
        set {
        	// Accepts only the five listed words, compared case-sensitively, so "Level1" throws,
        	// while null or empty passes the check and is later written as an empty attribute.
        	Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName = "Prio"});
        	// Sets bit 0x10, which is the only condition under which a Dirty write includes the
        	// prio attribute.
        	dirtyMask0 |= FLD_MASK0_PRIO;
            this.prio = value;
        }
    }
    
    public string RType {
        get {
            return this.rType;
        }
    }
    
    public string State {
        get {
            return this.state;
        }
    }
    
    public string StateQual {
        get {
            return this.stateQual;
        }
    }
    
    public string TCl {
        get {
            return this.tCl;
        }
    }
    
    public string TContextDn {
        get {
            return this.tContextDn;
        }
    }
    
    public string TDn {
        get {
            return this.tDn;
        }
    }
    
    public string TRn {
        get {
            return this.tRn;
        }
    }
    
    public string TType {
        get {
            return this.tType;
        }
    }
    
    public ushort Uid {
        get {
            return this.uid;
        }
    }
    
    #endregion
    
    #region Bit mask for property dirty bit management.
    /// <summary>
    /// Bit layout as read by WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra attributes, 0x10 prio
    /// and 0x20 tnVzCPIfName. 0x3f is all six bits OR'd together (0x1+0x2+0x4+0x8+0x10+0x20).
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32) 0x3fL;
    private const UInt32 FLD_MASK0_PRIO= (UInt32)0x10L;
    private const UInt32 FLD_MASK0_TNVZCPIFNAME= (UInt32)0x20L;
    
    /// <summary>
    /// Assigns the mask rather than OR-ing into it, so after this call a Dirty write emits every
    /// mask-gated attribute, including dn, rn, status and the extra attributes.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0 ;
    }
    #endregion
    
    #region Constructor 
    
    /// <summary>
    /// Leaves every field null and uid at 0, with no parent, so MakeRn gives "rsanyToConsIf-" until
    /// TnVzCPIfName is set.
    /// </summary>
    public VzRsAnyToConsIf() {
    }
    // This interface is used by classFactory
    public VzRsAnyToConsIf(ManagedObject pMo) {
        // Records the parent before registering this object in the parent's collection, so the
        // object is already linked upward when the parent first holds it.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #endregion
    #region Add Child
    public void AddChild(ManagedObject mo) {
       // The cast throws InvalidCastException for any ManagedObject that is not an AciBase, and
       // nothing is added in that case.
       child.Add((AciBase)mo);
    }
    #endregion
    #region Framework code for WriteXml and LoadFromXml
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
        // Supplies the element name used for this class, so callers that do not pass a name get a
        // vzRsAnyToConsIf element.
        WriteXml(w, "vzRsAnyToConsIf", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

    	// Under the Dirty option, an object that IsDirty reports as clean writes nothing at all,
    	// not even an empty element, and its children are skipped with it.
    	if (option == WriteXmlOption.Dirty && !IsDirty()) {
    		return;
    	}
    	

        w.WriteStartElement(localName);
        
        // Read-only attributes such as childAction and deplInfo are written only under All. A
        // Dirty write never carries them, whatever the mask holds.
        if (option == WriteXmlOption.All) {
            
            w.WriteAttributeString("childAction", childAction != null ? childAction :String.Empty);
                
            
            w.WriteAttributeString("deplInfo", deplInfo != null ? deplInfo :String.Empty);
        }
        
        // Under any option other than Dirty this attribute is always written. Under Dirty it needs
        // bit 0x1, which only MarkDirty sets in the shown code.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) {
            w.WriteAttributeString("dn", dn != null ? dn :String.Empty);
        }
        
        if (option == WriteXmlOption.All) {
            
            w.WriteAttributeString("forceResolve", forceResolve != null ? forceResolve :String.Empty);
                
            
            w.WriteAttributeString("lcOwn", lcOwn != null ? lcOwn :String.Empty);
                
            
            w.WriteAttributeString("modTs", modTs != null ? modTs :String.Empty);
                
            
            w.WriteAttributeString("monPolDn", monPolDn != null ? monPolDn :String.Empty);
        }
        
        // A null prio is written as an empty string, so a full write always includes the prio
        // attribute.
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0) {
            w.WriteAttributeString("prio", prio != null ? prio :String.Empty);
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rType", rType != null ? rType :String.Empty);
        }
        
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) {
            // When rn is empty and dn is not, the regex removes everything up to the last slash
            // that lies outside square brackets, with a balancing group counting open brackets.
            // For example, "uni/tn-a/rsanyToConsIf-web" gives "rsanyToConsIf-web", and
            // "uni/x-[a/b]" gives "x-[a/b]" because the slash inside the brackets is skipped. The
            // result is only written out; the rn field itself is not changed.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)  && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn != null ? this.rn : String.Empty);
        }
        
        if (option == WriteXmlOption.All) {
            
            w.WriteAttributeString("state", state != null ? state :String.Empty);
                
            
            w.WriteAttributeString("stateQual", stateQual != null ? stateQual :String.Empty);
        }
        
        // Status has no field in this class and comes from the base object; under Dirty it is
        // gated by bit 0x4.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) {
            w.WriteAttributeString("status", status != null ? status : String.Empty);
        }
        
        if (option == WriteXmlOption.All) {
            
            w.WriteAttributeString("tCl", tCl != null ? tCl :String.Empty);
                
            
            w.WriteAttributeString("tContextDn", tContextDn != null ? tContextDn :String.Empty);
                
            
            w.WriteAttributeString("tDn", tDn != null ? tDn :String.Empty);
                
            
            w.WriteAttributeString("tRn", tRn != null ? tRn :String.Empty);
                
            
            w.WriteAttributeString("tType", tType != null ? tType :String.Empty);
        }
           
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVZCPIFNAME) != 0) {
            w.WriteAttributeString("tnVzCPIfName", tnVzCPIfName != null ? tnVzCPIfName :String.Empty);
        }
        
        // Skipped when xtraProperty holds a "Uid" key, which LoadFromXml's catch block creates
        // when the uid text cannot be parsed. The extra-attribute loop below then writes that text
        // as "uid", instead of the field's default 0 and without repeating the attribute.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        
        // All extra attributes share the single bit 0x8, so under Dirty they are written either
        // all together or not at all.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
            foreach (String s in base.xtraProperty.Keys) {
                // Keys were stored through Utils.FirstCharUpper in LoadFromXml and are written
                // back through Utils.FirstCharLower.
                w.WriteAttributeString(Utils.FirstCharLower(s), base.xtraProperty[s]);
            }
        }
        
        // Children must come after every attribute, because XmlWriter rejects attributes once
        // element content has been written.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before the attribute loop, because after MoveToNextAttribute the reader sits on an
        // attribute node, where IsEmptyElement no longer describes the element. The value is true
        // for a self-closing element, which has no children to read.
        bool hasChild = r.IsEmptyElement;
        // Stores the handle before any parsing; the same handle is passed on to every child
        // created below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Each attribute gets its own try, so one failing attribute does not stop the others
            // from loading.
            try {
                switch(r.Name) {
                    
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    
                    case "deplInfo":
                        this.deplInfo = r.Value;
                        break;
                    
                    case "dn":
                        this.dn = r.Value;
                        break;
                    
                    case "forceResolve":
                        this.forceResolve = r.Value;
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
                    
                    case "prio":
                        this.prio = r.Value;
                        break;
                    
                    case "rType":
                        this.rType = r.Value;
                        break;
                    
                    case "rn":
                        // An empty rn attribute is replaced by the tail of dn after its last slash
                        // outside brackets. This only works if dn appeared earlier in attribute
                        // order; otherwise rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value)  && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                    case "state":
                        this.state = r.Value;
                        break;
                    
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    
                    case "status":
                        this.status = r.Value;
                        break;
                    
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    
                    case "tContextDn":
                        this.tContextDn = r.Value;
                        break;
                    
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    
                    case "tRn":
                        this.tRn = r.Value;
                        break;
                    
                    case "tType":
                        this.tType = r.Value;
                        break;
                    
                    case "tnVzCPIfName":
                        this.tnVzCPIfName = r.Value;
                        break;
                    
                    case "uid":
                        // XmlConvert.ToUInt16 throws for text that is not a number or that exceeds
                        // 65535. For example, "70000" leaves uid at its previous value, and the
                        // catch keeps "70000" under the key "Uid".
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    default: 
                        // Unknown attributes are kept so they can be written back.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception e) {
                // Stores the raw text through the indexer, so a parse failure, or an Add that
                // throws, still keeps the value and lets WriteXml emit it unchanged.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        
        // A self-closing element has no child content, so the reader is left where it is.
        if (hasChild) {
            return;
        }

        // Reads until this element's own end tag. Text, comments and whitespace are skipped, and
        // every child element becomes an object.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }

            // The element name chooses the class. Each nested LoadFromXml consumes its own subtree
            // up to its end tag, so this loop resumes at the next sibling.
            AciBase obj = ClassFactory.CreateObject(r.Name);
            child.Add(obj);
            
            ((AciBase)obj).LoadFromXml(r, Acihandle);
        }
    }
    #endregion
    #region RN/DN Methods
    public override string MakeRn() {
        // With TnVzCPIfName "web" this gives "rsanyToConsIf-web". A null name formats as empty,
        // giving "rsanyToConsIf-".
        string rn = String.Format("rsanyToConsIf-{0}", tnVzCPIfName);
        return rn;
    }
    public  string MakePDn() {
        // Returns the literal text "None" whatever the object's state; nothing is derived from dn
        // or the parent.
        string pdn = String.Format("None");
        return pdn;
    }
    #endregion
    
    // Property meta data
    public static readonly AciPropertyMeta DeplInfoMeta = new AciPropertyMeta ("DeplInfo", "deplInfo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider),){0,4}(None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The two numbers after the access type match the 256-character length in the field
    /// documentation. Dn, Rn and Status come from the base object, yet they still get entries here.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Prio, Status and the naming property are the only entries not marked ReadOnly, which matches
    /// the two setters in this class.
    /// </summary>
    public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta ("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue","level1","level2","level3","unspecified"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","unspecified","vzCPIf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta ("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta ("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Uses the same pattern as the RegularExpression attribute on TnVzCPIfName, but without the ^
    /// and $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta TnVzCPIfNameMeta = new AciPropertyMeta ("TnVzCPIfName", "tnVzCPIfName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// The name template "rsanyToConsIf-{tnVzCPIfName}" has the same form that MakeRn produces, and
    /// the privilege list repeats AccessPrivilege. The property list holds every metadata entry
    /// above; ChildAction has no entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRsAnyToConsIf", "vzRsAnyToConsIf", "rsanyToConsIf-{tnVzCPIfName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
    
    new string[]{"FaultCounts","FaultInst","HealthInst","VzConsLbl","VzConsSubjLbl"},
    
    new string[]{"admin","tenant-connectivity-l3"},
                    new AciPropertyMeta[]{
    DeplInfoMeta,
    DnMeta,
    ForceResolveMeta,
    LcOwnMeta,
    ModTsMeta,
    MonPolDnMeta,
    PrioMeta,
    RTypeMeta,
    RnMeta,
    StateMeta,
    StateQualMeta,
    StatusMeta,
    TClMeta,
    TContextDnMeta,
    TDnMeta,
    TRnMeta,
    TTypeMeta,
    TnVzCPIfNameMeta,
    UidMeta});
}
}
