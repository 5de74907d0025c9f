/*
 * Two classes of the same shape hold the attributes of a relation object that ties a contract term
 * to an abstract service graph, one for the in term and one for the out term. LoadFromXml fills
 * the private fields from the attributes of the element the reader is on, then builds child
 * objects through ClassFactory for each nested element. After loading, only the graph name can be
 * changed, and its setter records the change in dirtyMask0. WriteXml uses that mask to emit either
 * every attribute (All) or just the changed subset (Dirty), and then recurses into the children.
 * Static AciPropertyMeta and AciMoMeta fields describe each attribute and the class for generic
 * code.
 */
using System;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
///<summary>
///An object that represents the requirements of a consumer EPG that uses a service graph contract.
///</summary>
///<remarks>
///Update the service graph attachment. Contracts resolve a vzRsInTermGraphAtt under an application profile under a fvTenant. A contract can indirectly point to a graph by pointing to a subject that contains the graph. You can replace the name of the attached graph.
///</remarks>
public class VzRsInTermGraphAtt : ManagedObject {
    /// <summary>
    /// Read-only fields, filled only by LoadFromXml. The class itself never assigns them otherwise,
    /// so they keep whatever the last load gave them, or null if the load had no such attribute.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    private string tnVnsAbsGraphName;
    /// <summary>
    /// The uid is stored as a ushort, so any attribute text above 65535 or non-numeric cannot land
    /// here and goes to xtraProperty instead.
    /// </summary>
    private ushort uid;
    /// <summary>
    /// This is the dirty bit for the graph name and matches the 0x10u test in WriteXml. The other
    /// bits in the mask are 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra properties.
    /// </summary>
    private const uint FLD_MASK0_TNVNSABSGRAPHNAME = 0x10u;
    /// <summary>
    /// This is the OR of all five dirty bits: 0x1+0x2+0x4+0x8+0x10 = 0x1f.
    /// </summary>
    private const uint FLD_MASK0 = 0x1fu;

    /// <summary>
    /// These hold the same two privilege names that are passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = { "admin","tenant-security" };
    public VzRsInTermGraphAtt() { }
    /// <summary>
    /// Links the object in both directions, first recording the parent and then registering with
    /// it. A null pMo fails at the latest on the AddManagedObject call.
    /// </summary>
    public VzRsInTermGraphAtt(ManagedObject pMo) { 
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this); 
    }
    /// <summary>
    /// Assigns the full mask rather than OR-ing into it, so a following Dirty write emits dn, rn,
    /// status, the graph name and all extra properties.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0; 
    }
    /// <summary>
    /// The getter is protected internal, unlike the other getters, so code outside the assembly or
    /// subclasses cannot read childAction.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    public string ForceResolve { get { return forceResolve; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string MonPolDn { get { return monPolDn; } }
    public string RType { get { return rType; } }
    public string State { get { return state; } }
    public string StateQual { get { return stateQual; } }
    public string TCl { get { return tCl; } }
    public string TContextDn { get { return tContextDn; } }
    public string TDn { get { return tDn; } }
    public string TRn { get { return tRn; } }
    public string TType { get { return tType; } }
    /// <summary>
    /// The pattern is anchored, so the whole value must be 1 to 64 characters from letters, digits,
    /// '-', '.', ':' and '_'. For example, "web-graph_1" passes, while "my graph" fails on the
    /// space.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string TnVnsAbsGraphName {
        get { return tnVnsAbsGraphName; }
        // Validation runs before the mask and the field change, so a rejected value throws a
        // ValidationException and leaves both untouched. RegularExpressionAttribute accepts null
        // and empty strings, so those are stored and marked dirty.
        set {  Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="TnVnsAbsGraphName"} ); dirtyMask0 |= FLD_MASK0_TNVNSABSGRAPHNAME; tnVnsAbsGraphName = value; }      
    }
    public ushort Uid { get { return uid; } }
    /// <summary>
    /// The direct cast throws InvalidCastException when mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add((AciBase) mo); }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Fixes the element name for this class; the second overload does the actual writing.
        WriteXml(w, "vzRsInTermGraphAtt", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode, an object that IsDirty reports as unchanged writes nothing at all, not
        // even an empty element, so its children are skipped too.
        if(option == WriteXmlOption.Dirty && !IsDirty()) { return; }
        w.WriteStartElement(localName);
        // Attributes guarded by option == All appear only in a full write. They never go out in
        // Dirty mode, whatever the mask holds.
        if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        // Bit 0x1 guards dn. Any option other than Dirty writes it unconditionally.
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) { w.WriteAttributeString("dn", dn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
        // When rn is empty, it is rebuilt from the last segment of dn. For example, dn "a/b/c"
        // writes rn as "c". The pattern removes everything up to and including the last slash.
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
        // Status is guarded by bit 0x4. Nothing in this class sets that bit except MarkDirty.
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) { w.WriteAttributeString("status", status); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tContextDn", tContextDn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tRn", tRn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10u) != 0) { w.WriteAttributeString("tnVnsAbsGraphName", tnVnsAbsGraphName); }
        // The uid is skipped when xtraProperty already holds "Uid", which happens when loading
        // could not parse it. For example, uid="70000" overflows ushort, the raw text is kept as
        // an extra property, and that text is written in the loop below instead, so the attribute
        // does not appear twice.
        if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
        // Extra properties are guarded by bit 0x8. Their keys were stored through FirstCharUpper
        // when loaded and pass through FirstCharLower here.
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
            foreach(string key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); }
        }
        // Children are written after every attribute, because an XmlWriter cannot add attributes
        // to an element once content has started.
        childWriteXml(w,option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // The empty-element flag must be read while the reader is still on the element. After
        // MoveToNextAttribute, the reader sits on an attribute node, where IsEmptyElement is
        // false.
        bool wasEmpty = r.IsEmptyElement;
        // The handle is set before the attributes are read and is passed unchanged to every child
        // loaded below.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            // Any exception inside a case, such as a uid that XmlConvert.ToUInt16 rejects, is
            // caught per attribute. The raw value is then stored in xtraProperty by indexer, so
            // loading goes on with the next attribute.
            try {
                switch(r.Name) {
                    case "childAction" : childAction = r.Value; break; 
                    case "dn" : dn = r.Value; break; 
                    case "forceResolve" : forceResolve = r.Value; break; 
                    case "lcOwn" : lcOwn = r.Value; break; 
                    case "modTs" : modTs = r.Value; break; 
                    case "monPolDn" : monPolDn = r.Value; break; 
                    case "rType" : rType = r.Value; break; 
                    // The fallback only sees a dn that was read earlier, so if rn comes before dn
                    // in the element, an empty rn stays empty. Slashes inside square brackets are
                    // skipped by the balancing groups: dn "uni/tn-a/x-[p/q]" gives rn "x-[p/q]".
                    case "rn" : rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; 
                    case "state" : state = r.Value; break; 
                    case "stateQual" : stateQual = r.Value; break; 
                    case "status" : status = r.Value; break; 
                    case "tCl" : tCl = r.Value; break; 
                    case "tContextDn" : tContextDn = r.Value; break; 
                    case "tDn" : tDn = r.Value; break; 
                    case "tRn" : tRn = r.Value; break; 
                    case "tType" : tType = r.Value; break; 
                    case "tnVnsAbsGraphName" : tnVnsAbsGraphName = r.Value; break; 
                    // XmlConvert.ToUInt16 uses invariant formatting and throws for text that is
                    // not a whole number from 0 to 65535.
                    case "uid" : uid = XmlConvert.ToUInt16(r.Value); break; 
                    // Unknown attributes are kept under a FirstCharUpper key, so WriteXml can
                    // write them back.
                    default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
        }
        // An empty element has no children. The method returns with the reader still positioned on
        // its attributes.
        if(wasEmpty) { return; }
        // Each child's LoadFromXml consumes up to its own end tag, so the first EndElement seen
        // here belongs to this element and ends the load. Text, comments and whitespace nodes are
        // skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) { return; }
            if (r.NodeType != XmlNodeType.Element) { continue; }
            // The child is added to the list before it loads, so even a child whose load throws
            // partway is already in the list.
            AciBase obj = ClassFactory.CreateObject(r.Name);
            child.Add(obj);
            obj.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Always returns the fixed text "None". The format string has no placeholders and no field is
    /// used.
    /// </summary>
    public string MakePDn() { return string.Format("None"); }
    //Meta information of the class VzRsInTermGraphAtt
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    /// <summary>
    /// Each property meta pairs the property name with its XML attribute name, type and access. It
    /// also carries the allowed literal values, the pattern where one applies, and the same range
    /// text "0-4294967295".
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","false","no","true","yes"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","local","mo","service"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] {"0-4294967295"});
    /// <summary>
    /// Status is one of the two ReadWrite properties. Its pattern allows up to three
    /// comma-separated words, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","unspecified","vnsAbsGraph"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"all","defaultValue","mo","name"},new string[] {"0-4294967295"});
    /// <summary>
    /// This pattern is the unanchored form of the RegularExpression on TnVnsAbsGraphName, so
    /// changing one without the other would make the setter and the metadata disagree.
    /// </summary>
    public static readonly AciPropertyMeta TnVnsAbsGraphNameMeta = new AciPropertyMeta("TnVnsAbsGraphName", "tnVnsAbsGraphName", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {},new string[] {"0-4294967295"});

    /// <summary>
    /// Static fields initialize in textual order, so Meta must stay below the property metas it
    /// lists, or it would capture nulls. The list has 17 entries and leaves out ChildAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRsInTermGraphAtt", "vzRsInTermGraphAtt", "rsInTermGraphAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"} ,new string[] {"admin","tenant-security"},new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnVnsAbsGraphNameMeta,UidMeta}); 
}
///<summary>
///An object that represents the requirements of a provider EPG that uses a service graph contract.
///</summary>
///<remarks>
///Update the service graph attachment. Contracts can resolve a vzRsOutTermGraphAtt under an application profile under a fvTenant. A contract can indirectly point to a graph by pointing to a subject that contains the graph. You can replace the name of the attached graph.
///</remarks>
public class VzRsOutTermGraphAtt : ManagedObject {
    /// <summary>
    /// Fields, dirty bits and methods match VzRsInTermGraphAtt member for member. Only the element
    /// name written and the names in Meta differ, so an attribute change in one class needs the
    /// same change here to keep both formats alike.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    private string tnVnsAbsGraphName;
    private ushort uid;
    private const uint FLD_MASK0_TNVNSABSGRAPHNAME = 0x10u;
    /// <summary>
    /// The same five-bit layout as the in-term class: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
    /// properties, 0x10 graph name.
    /// </summary>
    private const uint FLD_MASK0 = 0x1fu;

    public static string[] AccessPrivilege = { "admin","tenant-security" };
    public VzRsOutTermGraphAtt() { }
    public VzRsOutTermGraphAtt(ManagedObject pMo) { 
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this); 
    }
    /// <summary>
    /// Overwrites the mask with all five bits, marking every field WriteXml can emit in Dirty mode
    /// as changed.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0; 
    }
    protected internal string ChildAction { get { return childAction; } }
    public string ForceResolve { get { return forceResolve; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string MonPolDn { get { return monPolDn; } }
    public string RType { get { return rType; } }
    public string State { get { return state; } }
    public string StateQual { get { return stateQual; } }
    public string TCl { get { return tCl; } }
    public string TContextDn { get { return tContextDn; } }
    public string TDn { get { return tDn; } }
    public string TRn { get { return tRn; } }
    public string TType { get { return tType; } }
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string TnVnsAbsGraphName {
        get { return tnVnsAbsGraphName; }
        // A failed validation throws before the dirty bit or the field changes. Null or empty
        // values pass and set bit 0x10.
        set {  Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="TnVnsAbsGraphName"} ); dirtyMask0 |= FLD_MASK0_TNVNSABSGRAPHNAME; tnVnsAbsGraphName = value; }      
    }
    public ushort Uid { get { return uid; } }
    public void AddChild(ManagedObject mo) { child.Add((AciBase) mo); }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Writes under the element name "vzRsOutTermGraphAtt", which matches the XML name in Meta
        // below.
        WriteXml(w, "vzRsOutTermGraphAtt", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Returns without output in Dirty mode when IsDirty reports false, so nothing of this
        // subtree is sent.
        if(option == WriteXmlOption.Dirty && !IsDirty()) { return; }
        w.WriteStartElement(localName);
        if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) { w.WriteAttributeString("dn", dn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
        // When rn is empty, it is derived from dn past the last slash outside square brackets. For
        // example, "uni/tn-a/rsOutTermGraphAtt" yields "rsOutTermGraphAtt".
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) { w.WriteAttributeString("status", status); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tContextDn", tContextDn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tRn", tRn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10u) != 0) { w.WriteAttributeString("tnVnsAbsGraphName", tnVnsAbsGraphName); }
        // The uid is left out when an unparsable value was kept as the "Uid" extra property, which
        // the loop below writes instead.
        if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
            foreach(string key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); }
        }
        childWriteXml(w,option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // The flag is captured before the attribute loop moves the reader off the element node.
        bool wasEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                    case "childAction" : childAction = r.Value; break; 
                    case "dn" : dn = r.Value; break; 
                    case "forceResolve" : forceResolve = r.Value; break; 
                    case "lcOwn" : lcOwn = r.Value; break; 
                    case "modTs" : modTs = r.Value; break; 
                    case "monPolDn" : monPolDn = r.Value; break; 
                    case "rType" : rType = r.Value; break; 
                    // The fallback depends on dn having appeared earlier in the same element's
                    // attributes.
                    case "rn" : rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; 
                    case "state" : state = r.Value; break; 
                    case "stateQual" : stateQual = r.Value; break; 
                    case "status" : status = r.Value; break; 
                    case "tCl" : tCl = r.Value; break; 
                    case "tContextDn" : tContextDn = r.Value; break; 
                    case "tDn" : tDn = r.Value; break; 
                    case "tRn" : tRn = r.Value; break; 
                    case "tType" : tType = r.Value; break; 
                    case "tnVnsAbsGraphName" : tnVnsAbsGraphName = r.Value; break; 
                    case "uid" : uid = XmlConvert.ToUInt16(r.Value); break; 
                    default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
        }
        // Returns early for a self-closing element, since there are no child nodes to read.
        if(wasEmpty) { return; }
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) { return; }
            if (r.NodeType != XmlNodeType.Element) { continue; }
            // Element names are mapped to objects by ClassFactory, and each child reads its own
            // subtree with the same handle.
            AciBase obj = ClassFactory.CreateObject(r.Name);
            child.Add(obj);
            obj.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Returns the literal "None" whatever the object's dn or parent.
    /// </summary>
    public string MakePDn() { return string.Format("None"); }
    //Meta information of the class VzRsOutTermGraphAtt
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","false","no","true","yes"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","local","mo","service"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] {"0-4294967295"});
    /// <summary>
    /// Status is writable and shares the pattern of the in-term class.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","unspecified","vnsAbsGraph"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"all","defaultValue","mo","name"},new string[] {"0-4294967295"});
    /// <summary>
    /// The metadata pattern mirrors the anchored attribute on the setter above.
    /// </summary>
    public static readonly AciPropertyMeta TnVnsAbsGraphNameMeta = new AciPropertyMeta("TnVnsAbsGraphName", "tnVnsAbsGraphName", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",new string[] {},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {},new string[] {"0-4294967295"});

    /// <summary>
    /// It must follow every property meta it lists, because static initializers run top to bottom.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRsOutTermGraphAtt", "vzRsOutTermGraphAtt", "rsOutTermGraphAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"} ,new string[] {"admin","tenant-security"},new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnVnsAbsGraphNameMeta,UidMeta}); 
}
}
