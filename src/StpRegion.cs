/*
 * Represents a read-only region record: every property has only a getter, the class meta is
 * OutputOnly, and only MarkDirty touches dirtyMask0 in this class. Its values arrive through
 * LoadFromXml, which copies attributes into fields, keeps unrecognised or failing ones in
 * xtraProperty, and recursively loads child elements via ClassFactory. WriteXml emits attributes
 * only in full mode, so a dirty-mode write produces at most the bare element with its children.
 * MakeRn and MakePDn give the relative name "mst-{name}" and the fixed parent path "sys/stp/inst".
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
public class StpRegion : ManagedObject {
    /// <summary>
    /// These fields are filled only by LoadFromXml; the class exposes no way to set them.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string name;
    private string regName;
    private string rev;
    public StpRegion() {    
    }
    
    /// <summary>
    /// Attaches to pMo both ways; all values stay null until loaded from XML.
    /// </summary>
    public StpRegion(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);        
    }
    
    
    /// <summary>
    /// Covers only bits 0-3, since this class has no writable property bits of its own; WriteXml
    /// here never tests the mask.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu; // all 4 bits
    
    /// <summary>
    /// Even with every bit set, a dirty-mode WriteXml writes no attributes, because each one below
    /// requires full mode.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    private static System.Collections.Generic.Dictionary<string, int> propertyLookup;
    
    /// <summary>
    /// Wider than the region policy's list, adding fabric and tenant privileges; it matches the
    /// list given to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"access-protocol-l2","admin","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"};
    
    
    protected internal string ChildAction { 
        get { return this.childAction; }
    }
    
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
    public string LcOwn { 
        get { return this.lcOwn; }
    }
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    
    public string ModTs { 
        get { return this.modTs; }
    }
    
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    
    public string Name { 
        get { return this.name; }
    }
    
    /// <summary>
    /// The 1-128 length limit lives only in the meta; nothing in this class checks it, as there is
    /// no setter.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
    
    public string RegName { 
        get { return this.regName; }
    }
    
    /// <summary>
    /// Read-only here, unlike the writable regName on the policy class, with the same 0-32 bounds.
    /// </summary>
    public static readonly AciPropertyMeta RegNameMeta = new AciPropertyMeta("RegName", "regName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 32, null, new string[] {}, new string[] {"0-4294967295"});
    
    public string Rev { 
        get { return this.rev; }
    }
    
    public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-65535"});
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// OutputOnly access with "StpMstDom" in its class list; the "mst-{name}" template matches
    /// MakeRn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("StpRegion", "stpRegion", "mst-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"StpMstDom"}, new string[] {"access-protocol-l2","admin","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RegNameMeta, RevMeta, RnMeta, StatusMeta});
    
    
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "stpRegion", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // When nothing is dirty, Dirty mode returns before writing. Otherwise it writes an element
        // whose only content is its children.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
            return;
        }
        
        w.WriteStartElement(localName);
        
        // Every attribute, writable status included, is written only when option is All.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("name", this.name); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("regName", this.regName); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rev", this.rev); }
        
        // Falls back to dn with bracket-aware trimming, so "a/b/mst-r1" yields "mst-r1".
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", !String.IsNullOrEmpty(this.rn) ? this.rn : (!String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn)); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
        
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before attributes are visited, because IsEmptyElement reads false once the reader
        // is on an attribute.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        
        // Values are assigned directly with no validation. Unknown or repeated names go to
        // xtraProperty, where the catch lets the last duplicate win.
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                
                case "childAction":
                    this.childAction = r.Value;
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
                    // The dn fallback needs dn to appear before rn in the element; otherwise the
                    // empty value stays.
                    this.rn = !String.IsNullOrEmpty(r.Value) ? r.Value : ((!String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                    break;
                
                case "status":
                    this.status = r.Value;
                    break;
                
                default:
                    // No case handles uid here, so a uid attribute lands in xtraProperty. This
                    // class's WriteXml does not write xtraProperty, so such entries are not
                    // output.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                
            }
            catch (Exception) {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        
        if (empty) return;
        
        // Child subtrees are consumed by their own LoadFromXml, so the first EndElement reached
        // closes this element.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            
            if (r.NodeType != XmlNodeType.Element)
                continue;
            
            AciBase _child = ClassFactory.CreateObject(r.Name);
            
            child.Add((AciBase)_child);
            _child.LoadFromXml(r, Acihandle);
        }
    }
    
    
    
    public override string MakeRn() {
        // A name of "r1" gives "mst-r1"; a null name gives "mst-".
        return String.Format("mst-{0}", name);
    }
    
    public string MakePDn() {
        // The same parent path is returned for every instance, whatever its dn holds.
        return String.Format("sys/stp/inst");
    }
}
}
