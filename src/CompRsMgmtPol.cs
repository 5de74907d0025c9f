/*
 * Models one managed object as plain string fields that can be loaded from and saved to XML.
 * LoadFromXml copies attributes into fields, parks unknown attributes in xtraProperty, then builds
 * each child element through ClassFactory and loads it recursively with the same handle. WriteXml
 * writes the fields back as attributes and then hands the children to childWriteXml. The object's
 * rn is always the fixed text "rsmgmtPol", and the static metadata describes each property to the
 * surrounding framework.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class CompRsMgmtPol : ManagedObject {
    #region Constructors
    
    public CompRsMgmtPol() {
    }

    /// <summary>
    /// Links both ways: the child records its parent, and the parent's collection gains the child.
    /// </summary>
    public CompRsMgmtPol(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    #endregion
    
    // these accesses are for mit storing purpose only.
    protected internal string ChildAction { get { return childAction; } }
    /// <summary>
    /// The getters here have no setters; within this class the fields are assigned only by
    /// LoadFromXml.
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
    /// Four low bits set, one pattern written over the whole mask at once.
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
        // Replaces the mask rather than OR-ing into it, so any earlier bits outside 0x0f are
        // cleared.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Appends to the child list only; unlike the parent-taking constructor, it does not set the
    /// child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Holds the same three privilege names that are passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {"admin","vmm-connectivity","vmm-ep",};

#region Managed Object Property MetaData

    /// <summary>
    /// dn, rn and status are not declared in this class; their metadata describes inherited fields
    /// that LoadFromXml and WriteXml still use.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The ninth argument is a pattern where one applies; this one accepts times such as
    /// 2016-03-01T12:30:45.123+05:30, with the milliseconds and the offset both optional.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern allows up to three comma-joined words, for example "created,modified"; the empty
    /// string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hvsExtPol", "unspecified" }, new string[] { "0-4294967295" });

    /// <summary>
    /// TDn and Status are the only properties here marked ReadWrite; the rest are ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

#endregion

#region Creation Meta

       /// <summary>
       /// Supplies the element name, so callers get a compRsMgmtPol element without naming it
       /// themselves.
       /// </summary>
       public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "compRsMgmtPol", option);
    }
    
    /// <summary>
    /// This function is called to write ManagedObject as xml document.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option, an object whose IsDirty is false writes nothing at all, not even
        // its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
            
        w.WriteStartElement(localName);
        
        // Every attribute is guarded by option == All, so a dirty write emits a bare element that
        // holds only its children; a null field still produces the attribute, with an empty value.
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
        // When rn is empty but dn is set, the rn is rebuilt by deleting everything up to the last
        // slash that lies outside square brackets; the balancing group d counts open brackets and
        // the conditional rejects a cut inside them, so "uni/vmmp-X/rsmgmtPol" gives "rsmgmtPol".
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
        
        // Children are written after all of this element's attributes and before its end tag, with
        // the same option.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// This function is called to intialize ManagedObject from xml document.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving onto the attributes, because once the reader sits on an attribute
        // this flag no longer describes the element.
        bool b = r.IsEmptyElement;
        
        // The handle, possibly null, is stored here and also passed to every child loaded below.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                // Names are compared case-sensitively, so a differently cased attribute falls
                // through to the default branch.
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
                        // The dn fallback only works if the dn attribute came earlier in the
                        // element; if rn comes first, dn is still unset and the empty value is
                        // kept.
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
                        // Unmodelled attributes are kept under the name produced by
                        // Utils.FirstCharUpper; if Add throws, the catch below stores the value
                        // through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception e) {
                // inventory of non-supported attributes in model
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content or end tag, so reading on would consume the
        // elements that follow it.
        if (b) return;
        
        // The loop stops at the first end tag it meets, which belongs to this element, because
        // each child's LoadFromXml consumes its own subtree through its end tag, as this method
        // does.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
 
            if (r.NodeType != XmlNodeType.Element)
                continue;
             
            // The local named child hides the child field, hence this.child on the next line; the
            // new object is listed before its own content is loaded.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns the same constant for every instance, so a parent can hold only one object with this
    /// rn.
    /// </summary>
    public override string MakeRn() {
        return @"rsmgmtPol";
    }
    
    /// <summary>
    /// Returns the literal text "None" whatever the object's state.
    /// </summary>
    public string MakePDn() {
        return String.Format(@"None");
    }

    /// <summary>
    /// The rn format "rsmgmtPol" matches MakeRn. The twelve property metas include Dn, Rn and
    /// Status but not ChildAction, even though childAction is read and written.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompRsMgmtPol", "compRsMgmtPol", "rsmgmtPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin","vmm-connectivity","vmm-ep",}, new AciPropertyMeta[] { CompRsMgmtPol.DnMeta, CompRsMgmtPol.ForceResolveMeta, CompRsMgmtPol.LcOwnMeta, CompRsMgmtPol.ModTsMeta, CompRsMgmtPol.RTypeMeta, CompRsMgmtPol.RnMeta, CompRsMgmtPol.StateMeta, CompRsMgmtPol.StateQualMeta, CompRsMgmtPol.StatusMeta, CompRsMgmtPol.TClMeta, CompRsMgmtPol.TDnMeta, CompRsMgmtPol.TTypeMeta });

    #endregion
}
}
