/*
 * Represents one rule object in a tree of managed objects that is filled from XML and written back
 * to XML. LoadFromXml copies each known attribute into a private field, stores unknown ones in
 * xtraProperty, and builds child objects through ClassFactory, recursing into each child's own
 * LoadFromXml. WriteXml emits the same attributes and then the children through childWriteXml,
 * honouring the Dirty option. MakeRn builds the relative name from subj, scope and type; when rn
 * is empty, it is instead cut from dn. The static meta fields describe each property and the class
 * as a whole.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// The only fields assigned in this class are set by LoadFromXml, plus subj in the second
/// constructor; the public properties expose them read-only and have no setters.
/// </summary>
public class L2capRule : ManagedObject
{
     private string childAction;
     private string constraint;
     private string descr;
     private string faultState;
     private string lcOwn;
     private string modTs;
     private string scope;
     private string subj;
     private string type;
     
     /// <summary>
     /// Has the four low bits set; MarkDirty assigns this whole value to dirtyMask0 at once rather
     /// than setting single bits.
     /// </summary>
     private const uint FLD_MASK0 = 0xfU;
     
    public L2capRule() {
    }


    
    /// <summary>
    /// Sets the parent link first and then registers this object in the parent's child collection;
    /// pMo is dereferenced, so it cannot be null.
    /// </summary>
    public L2capRule(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// subj is assigned only after the object has been added to the parent; scope and type stay
    /// null until loaded, which MakeRn renders as empty text.
    /// </summary>
    public L2capRule(ManagedObject pMo,string subj) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.subj = subj;
    }
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Visible only to derived classes and the same assembly, but WriteXml still writes the field
    /// as an attribute.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
    }
    public string Constraint {
        get { return constraint; }
    }
    public string Descr {
        get { return descr; }
    }
    public string FaultState {
        get { return faultState; }
    }
    public string LcOwn {
        get { return lcOwn; }
    }
    public string ModTs {
        get { return modTs; }
    }
    public string Scope {
        get { return scope; }
    }
    public string Subj {
        get { return subj; }
    }
    public string Type {
        get { return type; }
    }
    /// <summary>
    /// Appends to the child list without setting a parent link, unlike the constructors; the cast
    /// throws InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase) mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
		WriteXml(w, "l2capRule", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
       // Under Dirty, a clean object writes nothing at all, so its children are skipped too,
       // whatever their own state.
       if (option == WriteXmlOption.Dirty && !IsDirty())
       { 
          return;
       }
       w.WriteStartElement(localName);
       // Every attribute is guarded by All, so under Dirty, or any other option, a dirty object
       // produces a bare element whose only content is its children.
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("childAction", childAction);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("constraint", constraint);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("descr", descr);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("dn", dn);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("faultState", faultState);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("lcOwn", lcOwn);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("modTs", modTs);
       // When rn is empty but dn is set, the regex deletes the longest prefix of dn ending in a
       // slash outside square brackets, tracking bracket depth with the balancing group d. For dn
       // a/l2caprule-[b/c]-scope-node-type-limit, the slash inside the brackets is skipped, so
       // l2caprule-[b/c]-scope-node-type-limit is written. A dn with no such slash is written
       // unchanged.
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("scope", scope);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("status", status);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("subj", subj);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("type", type);
       // Children follow all attributes because XmlWriter accepts attributes only before element
       // content.
       childWriteXml(w, option);
       w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to the attributes, because IsEmptyElement is true only while the
        // reader is on the element node itself.
        bool empty = r.IsEmptyElement;
        // The same handle is passed down to every child loaded below.
        SetHandle(Acihandle);
        
	    // Each case stores the raw string; nothing is checked against the meta patterns here.
	    while (r.MoveToNextAttribute())
	    {
	        try {
	            switch(r.Name)
	            {
                    case "childAction":
                    childAction = r.Value;
                    break;
    
                case "constraint":
                    constraint = r.Value;
                    break;
    
                case "descr":
                    descr = r.Value;
                    break;
    
                case "dn":
                    dn = r.Value;
                    break;
    
                case "faultState":
                    faultState = r.Value;
                    break;
    
                case "lcOwn":
                    lcOwn = r.Value;
                    break;
    
                case "modTs":
                    modTs = r.Value;
                    break;
    
                case "rn":
                    // Uses dn as read so far, so the fallback works only when dn precedes rn among
                    // the attributes or was already set; otherwise the empty value is kept.
                    rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
    
                case "scope":
                    scope = r.Value;
                    break;
    
                case "status":
                    status = r.Value;
                    break;
    
                case "subj":
                    subj = r.Value;
                    break;
    
                case "type":
                    type = r.Value;
                    break;    

                default:
                   // Unknown attributes are kept with their first letter capitalised.
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch{
               // Anything that fails inside the switch is recorded as an extra property instead of
               // aborting the load.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children, and reading further would consume the nodes that
        // follow it in the parent.
        if (empty) return;        
        // The first Read leaves the attributes and moves to the next node. Children that load the
        // same way read up to their own end tag, so the first EndElement seen here is this
        // element's.
        while (r.Read()) 
        {     
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace and comment nodes are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The child is added to the list before it loads, so it stays there even if its load
            // throws partway.
            AciBase ba = ClassFactory.CreateObject(r.Name);
			child.Add(ba);
			ba.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        // For example, subj vxlan-namespace, scope node and type limit give
        // l2caprule-[vxlan-namespace]-scope-node-type-limit, while null fields give
        // l2caprule-[]-scope--type-. The brackets around subj are what the rn regex treats as
        // nesting, so a slash inside them is not taken as a separator.
        const string format = "l2caprule-[{0}]-scope-{1}-type-{2}";
       return String.Format(format, subj, scope, type);
    }
    /// <summary>
    /// The format has no placeholders, so this always returns the text None.
    /// </summary>
    public string MakePDn() {
        const string format = "None";
        return String.Format(format);
    }

        /// <summary>
        /// Holds the same two privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l2","admin"};
        /// <summary>
        /// ReadOnly with no pattern, and feature-unavailable is the single name listed.
        /// </summary>
        public static readonly AciPropertyMeta ConstraintMeta = new AciPropertyMeta("Constraint", "constraint", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                null, new string[]{"feature-unavailable"}, 
                                                new string[]{"0-4294967295"});
            
        /// <summary>
        /// The pattern accepts 0 to 128 characters drawn from letters, digits, space and the listed
        /// punctuation; this class never tests a value against it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                                                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                                                 new string[]{}, 
                                                new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                                                0u, 256u, 
                                                null, new string[]{}, 
                                                new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FaultStateMeta = new AciPropertyMeta("FaultState", "faultState", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                null, new string[]{"defaultValue", "nominal", "ruleHasLess", "ruleHasMore"}, 
                                                new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, 
                                                new string[]{"0-4294967295"});
            
        /// <summary>
        /// The pattern reads as a year-month-day, T, hour:minute:second timestamp with an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                 new string[]{"defaultValue", "never"}, 
                                                new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                                                0u, 256u, 
                                                null, new string[]{}, 
                                                new string[]{"0-4294967295"});

        /// <summary>
        /// Scope, Subj and Type are the three metas marked Naming, which are exactly the three
        /// values MakeRn puts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
                                                null, new string[]{"defaultValue", "fabric", "node", "policy-domain"}, 
                                                new string[]{"0-4294967295"});
            
        /// <summary>
        /// The pattern accepts up to three of created, modified and deleted joined by commas, such
        /// as created,modified, and it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                                                "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                 new string[]{}, 
                                                new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SubjMeta = new AciPropertyMeta("Subj", "subj", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
                                                null, new string[]{"defaultValue", "domain-namespace", "nvgre-namespace", "tunnel-namespace", "unknown", "vxlan-namespace"}, 
                                                new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
                                                null, new string[]{"defaultValue", "limit"}, 
                                                new string[]{"0-4294967295"});
            
        /// <summary>
        /// The template mirrors MakeRn's format. The array holds eleven metas, including ones for
        /// dn, rn and status, which are declared outside this class; childAction has no entry even
        /// though it is serialized.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2capRule", "l2capRule", "l2caprule-{[Subj]}-scope-{scope}-type-{type}", 
                                                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{},
                                                new string[] {"access-connectivity-l2","admin"},
                                            new AciPropertyMeta[] {ConstraintMeta,DescrMeta,DnMeta,FaultStateMeta,LcOwnMeta,ModTsMeta,RnMeta,ScopeMeta,StatusMeta,SubjMeta,TypeMeta}); 
}
}
