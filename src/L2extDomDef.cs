/*
 * Represents a named domain object that is loaded from XML and written back as an l2extDomDef
 * element. LoadFromXml copies known attributes into private fields, stores the rest in
 * xtraProperty, and recurses into children built by ClassFactory. WriteXml writes the fields and
 * then the children, honouring the Dirty option. MakeRn builds l2dom- followed by the name, and
 * the rn attribute falls back to the last top-level segment of dn. Static metas describe each
 * property and the class, including a list of fourteen class names.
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
/// Only LoadFromXml assigns these fields, and no constructor takes a name, so MakeRn yields just
/// l2dom- until a name has been loaded.
/// </summary>
public class L2extDomDef : ManagedObject
{
     private string childAction;
     private string configIssues;
     private string lcOwn;
     private string modTs;
     private string monPolDn;
     private string name;
     private string ownerKey;
     private string ownerTag;
     private string targetDscp;
     
     /// <summary>
     /// MarkDirty stores this value in dirtyMask0 in a single assignment, replacing whatever was
     /// there.
     /// </summary>
     private const uint FLD_MASK0 = 0xfU;
     
    public L2extDomDef() {
    }


    
    /// <summary>
    /// Links to the parent before registering in its child collection; pMo is dereferenced, so a
    /// null parent cannot be used.
    /// </summary>
    public L2extDomDef(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Restricted to derived classes and the same assembly, yet still written out as the
    /// childAction attribute.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
    }
    public string ConfigIssues {
        get { return configIssues; }
    }
    public string LcOwn {
        get { return lcOwn; }
    }
    public string ModTs {
        get { return modTs; }
    }
    public string MonPolDn {
        get { return monPolDn; }
    }
    public string Name {
        get { return name; }
    }
    public string OwnerKey {
        get { return ownerKey; }
    }
    public string OwnerTag {
        get { return ownerTag; }
    }
    public string TargetDscp {
        get { return targetDscp; }
    }
    /// <summary>
    /// Only appends to child and sets no parent link; the cast throws InvalidCastException if mo is
    /// not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase) mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
		WriteXml(w, "l2extDomDef", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
       // A clean object under Dirty returns before writing its start tag, so none of its children
       // are written either.
       if (option == WriteXmlOption.Dirty && !IsDirty())
       { 
          return;
       }
       w.WriteStartElement(localName);
       // Attributes appear only under All; any other option yields an element carrying nothing but
       // its children.
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("childAction", childAction);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("configIssues", configIssues);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("dn", dn);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("lcOwn", lcOwn);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("modTs", modTs);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("monPolDn", monPolDn);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("name", name);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("ownerKey", ownerKey);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("ownerTag", ownerTag);
       // With rn empty and dn uni/l2dom-ext1, everything up to the last slash outside brackets is
       // removed, so l2dom-ext1 is written. A non-empty rn is written as is, even if it differs
       // from dn.
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("status", status);
       if (option == WriteXmlOption.All)
          w.WriteAttributeString("targetDscp", targetDscp);
       // Children come after the attributes, because XmlWriter rejects attributes once element
       // content has started.
       childWriteXml(w, option);
       w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read while the reader is still on the element; once it moves to an attribute,
        // IsEmptyElement is false.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        
	    // Matching on r.Name is case-sensitive, so an attribute differing only in case falls
	    // through to the default branch.
	    while (r.MoveToNextAttribute())
	    {
	        try {
	            switch(r.Name)
	            {
                    case "childAction":
                    childAction = r.Value;
                    break;
    
                case "configIssues":
                    configIssues = r.Value;
                    break;
    
                case "dn":
                    dn = r.Value;
                    break;
    
                case "lcOwn":
                    lcOwn = r.Value;
                    break;
    
                case "modTs":
                    modTs = r.Value;
                    break;
    
                case "monPolDn":
                    monPolDn = r.Value;
                    break;
    
                case "name":
                    name = r.Value;
                    break;
    
                case "ownerKey":
                    ownerKey = r.Value;
                    break;
    
                case "ownerTag":
                    ownerTag = r.Value;
                    break;
    
                case "rn":
                    // With dn uni/l2dom-ext1 read earlier and an empty rn, rn becomes l2dom-ext1.
                    // If rn comes before dn, dn is not yet set and rn stays empty.
                    rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
    
                case "status":
                    status = r.Value;
                    break;
    
                case "targetDscp":
                    targetDscp = r.Value;
                    break;    

                default:
                   // Unrecognised attributes go into xtraProperty under a capitalised key.
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch{
               // If the Add above throws, this indexer assignment stores the value under the same
               // capitalised key, and loading continues with the next attribute.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // Stops before reading any further, because a self-closing element has no content and the
        // following nodes belong to the parent.
        if (empty) return;        
        // Read moves off the attributes; children loaded in the same way consume their subtrees
        // through their own end tags, so the first EndElement met here closes this element.
        while (r.Read()) 
        {     
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Skips text, whitespace and comments between child elements.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name picks the class, and the child joins the list before its load
            // starts, so a failed load still leaves it attached.
            AciBase ba = ClassFactory.CreateObject(r.Name);
			child.Add(ba);
			ba.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        // Name ext1 gives l2dom-ext1, and a null name gives l2dom-. NameMeta's pattern has no
        // slash, which keeps the rn regex from splitting a name.
        const string format = "l2dom-{0}";
       return String.Format(format, name);
    }
    public string MakePDn() {
        // With no placeholders in the format, the result is always the text None.
        const string format = "None";
        return String.Format(format);
    }

        /// <summary>
        /// Only admin is listed, the same single name passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// The pattern allows up to ten comma-terminated names plus one final name, eleven in all,
        /// such as missing-encap,missing-epg; it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}",
                                                 new string[]{}, 
                                                new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                                                0u, 256u, 
                                                null, new string[]{}, 
                                                new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, 
                                                new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                 new string[]{"defaultValue", "never"}, 
                                                new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                                                0u, 256u, 
                                                null, new string[]{}, 
                                                new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts 1 to 64 letters, digits, hyphens, dots, colons and underscores. This is the only
        /// Naming meta here, matching the single value MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
                                                "[\\-\\.:_a-zA-Z0-9]{1,64}",
                                                 new string[]{}, 
                                                new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts 0 to 128 characters from the same set as OwnerTag; neither limit is enforced by
        /// this class.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                                                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                                                 new string[]{}, 
                                                new string[]{"0-4294967295"});

        /// <summary>
        /// Same character set as OwnerKey, but capped at 64 characters.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                                                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",
                                                 new string[]{}, 
                                                new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                                                0u, 256u, 
                                                null, new string[]{}, 
                                                new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts up to three comma-joined created, modified or deleted entries, or an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                                                "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                 new string[]{}, 
                                                new string[]{"0-4294967295"});

        /// <summary>
        /// ReadOnly with no pattern; LoadFromXml stores whatever text arrives without checking it
        /// against these names.
        /// </summary>
        public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), 
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                null, new string[]{"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, 
                                                new string[]{"0-4294967295"});
            
        /// <summary>
        /// The template matches MakeRn's l2dom- plus name. The first list holds fourteen class
        /// names where L2capRule passes an empty list, and the property array has eleven metas,
        /// none of them for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extDomDef", "l2extDomDef", "l2dom-{name}", 
                                                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{ "ExtnwLblCont", "ExtnwRsOut","ExtnwRtL3DomAtt","ExtnwRtL3InstPToDomP","FaultCounts","FaultInst","HealthInst","InfraRsDomVxlanNsDef","InfraRsVipAddrNs","InfraRsVlanNs","InfraRsVlanNsDef","InfraRtDomAtt","InfraRtDomP","L2extLIfPDef"},
                                                new string[] {"admin"},
                                            new AciPropertyMeta[] {ConfigIssuesMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,TargetDscpMeta}); 
}
}
