/*
 * Models a read-only relation record pointing at a target object by tDn, with the target's class
 * in tCl. Instances are attached to a parent through the constructors, optionally with the target
 * DN. Otherwise LoadFromXml fills them, copying attributes, keeping unknown or failing ones in
 * xtraProperty, and recursively loading child elements. WriteXml emits attributes only in full
 * mode. The relative name wraps tDn in square brackets, which is why rn derivation from dn ignores
 * slashes inside brackets.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
public class StpRtDefaultStpIfPol : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    public StpRtDefaultStpIfPol() {    
    }
    
    public StpRtDefaultStpIfPol(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);        
    }

    /// <summary>
    /// Sets tDn only after registration with pMo, so for that moment the parent holds an object
    /// whose tDn is still null; MakeRn needs tDn set.
    /// </summary>
    public StpRtDefaultStpIfPol(ManagedObject pMo, string tDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);this.tDn = tDn;
    }

    
    /// <summary>
    /// Only bits 0-3 exist, and WriteXml in this class does not test the mask.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu; // all 4 bits
    
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    private static System.Collections.Generic.Dictionary<string, int> propertyLookup;
    
    public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","access-protocol-l2","admin"};
    
    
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
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public string TCl { 
        get { return this.tCl; }
    }
    
    /// <summary>
    /// Named values include "unspecified" and "vmmDomP"; the field is set only by LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vmmDomP"}, new string[] {"0-4294967295"});
    
    public string TDn { 
        get { return this.tDn; }
    }
    
    /// <summary>
    /// Naming property whose 0-256 character value becomes the bracketed part of the rn.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Uses the rn template "rtvmmDefaultStpIfPol-{[TDn]}" with an empty class list and OutputOnly
    /// access.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("StpRtDefaultStpIfPol", "stpRtDefaultStpIfPol", "rtvmmDefaultStpIfPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1","access-protocol-l2","admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    
    
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "stpRtDefaultStpIfPol", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode with nothing dirty, nothing is written; otherwise only children follow,
        // since each attribute needs full mode.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
            return;
        }
        
        w.WriteStartElement(localName);
        
        // Each attribute below, status and tDn included, is written only when option is All.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
        
        // Uses rn when set; otherwise takes the part after the last slash of dn.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", !String.IsNullOrEmpty(this.rn) ? this.rn : (!String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn)); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", this.tCl); }
        
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", this.tDn); }
        
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before attribute traversal, because IsEmptyElement reads false on an attribute
        // node.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        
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
                
                case "rn":
                    // Bracket counting keeps a tDn's slashes intact. A dn of
                    // "x/rtvmmDefaultStpIfPol-[a/b]" yields "rtvmmDefaultStpIfPol-[a/b]", not
                    // "b]". dn must precede rn for this fallback.
                    this.rn = !String.IsNullOrEmpty(r.Value) ? r.Value : ((!String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                    break;
                
                case "status":
                    this.status = r.Value;
                    break;
                
                case "tCl":
                    this.tCl = r.Value;
                    break;
                
                case "tDn":
                    this.tDn = r.Value;
                    break;
                
                default:
                    // Unknown attributes are kept here, but this class's WriteXml does not write
                    // xtraProperty, so they are not output.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                
            }
            catch (Exception) {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        
        if (empty) return;
        
        // Non-element nodes are skipped, and each child consumes its own subtree, so the first
        // EndElement ends this load.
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
        // A tDn of "a/b" gives "rtvmmDefaultStpIfPol-[a/b]"; a null tDn gives
        // "rtvmmDefaultStpIfPol-[]".
        return String.Format("rtvmmDefaultStpIfPol-[{0}]", tDn);
    }
    
    public string MakePDn() {
        // Returns the fixed text "None", independent of tDn or dn.
        return String.Format("None");
    }
}
}
