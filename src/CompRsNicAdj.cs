/*
 * Models one managed object whose rn is built from its tDn, read from and written to XML. It has
 * the same shape as CompRsMgmtPol: string fields with getters, static property metadata, an XML
 * writer and a recursive XML loader. The third constructor sets tDn when the object is created, so
 * MakeRn can produce the bracketed rn before any XML is loaded. LoadFromXml fills fields from
 * attributes, then builds children through ClassFactory, and WriteXml emits the same attributes
 * and children back.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class CompRsNicAdj : ManagedObject {
    #region Constructors
    
    public CompRsNicAdj() {
    }

    /// <summary>
    /// The new object is attached to pMo in both directions, but tDn stays null, so MakeRn gives
    /// "rsnicAdj-[]" until the field is loaded.
    /// </summary>
    public CompRsNicAdj(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Sets the naming value at creation time; for example, tDn "a/b" makes MakeRn return
    /// "rsnicAdj-[a/b]".
    /// </summary>
    public CompRsNicAdj(ManagedObject pMo, string tDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }
    
    #endregion
    
    // these accesses are for mit storing purpose only.
    protected internal string ChildAction { get { return childAction; } }
    /// <summary>
    /// Within this class these fields are written only by LoadFromXml, except tDn, which the third
    /// constructor can also set.
    /// </summary>
    private string childAction;

    public string ForceResolve { get { return forceResolve; } }
    private string forceResolve;

    public string LcOwn { get { return lcOwn; } }
    private string lcOwn;

    public string ModTs { get { return modTs; } }
    private string modTs;

    public string RType { get { return rType; } }
    private string rType;

    public string State { get { return state; } }
    private string state;

    public string StateQual { get { return stateQual; } }
    private string stateQual;

    public string TCl { get { return tCl; } }
    private string tCl;

    public string TDn { get { return tDn; } }
    private string tDn;

    public string TType { get { return tType; } }
    private string tType;

    /// <summary>
    /// Sets the four lowest bits together.
    /// </summary>
    private const uint FLD_MASK0 = 0x0fU;

    /// <summary>
    /// For internal use only.
    /// </summary>
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// This function is called to mark managed object as dirty when one of managed object property is changed.
    /// </summary>
    public override void MarkDirty() {
        // Assigns the whole mask, so bits outside 0x0f set earlier are dropped.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Only adds to the collection; the parent link is not set here.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Repeats the privilege list given to Meta.
    /// </summary>
    public static string[] AccessPrivilege = {"admin","vmm-connectivity","vmm-ep",};

#region Managed Object Property MetaData

    /// <summary>
    /// The dn, rn and status fields come from the base class; only their metadata is declared in
    /// this class.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Accepts forms like 2016-03-01T12:30:45+05:30; the .fff part and the offset may each be left
    /// out.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Up to three of created, modified or deleted joined by commas, for example "deleted"; an
    /// empty string matches too.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Differs from CompRsMgmtPol only in naming hvsAdj rather than hvsExtPol among its values.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hvsAdj", "unspecified" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Marked Naming rather than ReadWrite, because tDn is the value MakeRn puts inside the
    /// brackets of the rn.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

#endregion

#region Creation Meta

       /// <summary>
       /// Uses compRsNicAdj as the element name.
       /// </summary>
       public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "compRsNicAdj", option);
    }
    
    /// <summary>
    /// This function is called to write ManagedObject as xml document.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object under the Dirty option produces no output, and its children are skipped
        // as well.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
            
        w.WriteStartElement(localName);
        
        // Attributes appear only under the All option; under Dirty, just the element and its
        // children are written, and null fields become empty attributes.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", forceResolve);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rType", rType);
        // When rn is missing, it is taken from dn by cutting at the last slash that sits outside
        // brackets. The bracket count kept in d forbids cuts inside "[...]", so
        // "uni/tn-a/rsnicAdj-[x/y]" yields "rsnicAdj-[x/y]" and not "y]".
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", state);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", stateQual);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);
        
        // Runs after the attributes, so child elements nest inside this one with the same option.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// This function is called to intialize ManagedObject from xml document.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured first, since after MoveToNextAttribute the reader is on an attribute and this
        // property would no longer report the element.
        bool b = r.IsEmptyElement;
        
        // Children loaded below receive this same handle, null included.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction" :
                        childAction = r.Value; 
                        break;
                        
                    
                    case "dn" :
                        dn = r.Value; 
                        break;
                        
                    
                    case "forceResolve" :
                        forceResolve = r.Value; 
                        break;
                        
                    
                    case "lcOwn" :
                        lcOwn = r.Value; 
                        break;
                        
                    
                    case "modTs" :
                        modTs = r.Value; 
                        break;
                        
                    
                    case "rType" :
                        rType = r.Value; 
                        break;
                        
                    
                    case "rn" :
                        // Needs dn to have been read from an earlier attribute; otherwise dn is
                        // still unset and the empty rn is kept as is.
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                        break;
                        
                    
                    case "state" :
                        state = r.Value; 
                        break;
                        
                    
                    case "stateQual" :
                        stateQual = r.Value; 
                        break;
                        
                    
                    case "status" :
                        status = r.Value; 
                        break;
                        
                    
                    case "tCl" :
                        tCl = r.Value; 
                        break;
                        
                    
                    case "tDn" :
                        tDn = r.Value; 
                        break;
                        
                    
                    case "tType" :
                        tType = r.Value; 
                        break;
                        
                    default :
                        // Attributes outside the model are collected under their name as passed
                        // through Utils.FirstCharUpper; the catch falls back to the indexer if Add
                        // throws.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception e) {
                // inventory of non-supported attributes in model
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has nothing left to read, and continuing would read into its siblings.
        if (b) return;
        
        // Ends at this element's own end tag, because each child load reads through its own
        // closing tag first.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
 
            if (r.NodeType != XmlNodeType.Element)
                continue;
             
            // Builds the child from the element name, lists it on the field (hidden by this
            // local), then loads it.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // String.Format turns a null tDn into an empty string, giving "rsnicAdj-[]".
        return string.Format(@"rsnicAdj-[{0}]", this.tDn);
    }
    
    public string MakePDn() {
        // Always the literal "None".
        return String.Format(@"None");
    }

    /// <summary>
    /// The rn format "rsnicAdj-{[TDn]}" mirrors MakeRn. Twelve property metas are listed, while
    /// childAction, which the class still loads and writes, has none.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompRsNicAdj", "compRsNicAdj", "rsnicAdj-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin","vmm-connectivity","vmm-ep",}, new AciPropertyMeta[] { CompRsNicAdj.DnMeta, CompRsNicAdj.ForceResolveMeta, CompRsNicAdj.LcOwnMeta, CompRsNicAdj.ModTsMeta, CompRsNicAdj.RTypeMeta, CompRsNicAdj.RnMeta, CompRsNicAdj.StateMeta, CompRsNicAdj.StateQualMeta, CompRsNicAdj.StatusMeta, CompRsNicAdj.TClMeta, CompRsNicAdj.TDnMeta, CompRsNicAdj.TTypeMeta });

    #endregion
}
}
