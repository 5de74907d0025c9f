/*
 * Converts one output-only record, named by tDn and carrying a monPolDn value, between XML and an
 * object tree. LoadFromXml reads attributes into fields, sends unknown names to xtraProperty and
 * builds a child object for each nested element through ClassFactory. Each child then loads its
 * own subtree. WriteXml emits the attributes in All mode, then lets childWriteXml write the
 * children. MakeRn builds rtspanDestEpg-[tDn], matching the Meta name template.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

/// <summary>
/// All properties are get-only; fields are filled only by the constructors and LoadFromXml.
/// </summary>
public class FvRtDestEpg : ManagedObject {

    private string childAction;
    private string lcOwn;
    private string modTs;
    /// <summary>
    /// monPolDn is written as an attribute, read back by name and described by MonPolDnMeta.
    /// </summary>
    private string monPolDn;
    private string  tCl;
    private string  tDn;

    /// <summary>
    /// Sets bits 0 to 3 when MarkDirty copies it into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0   = 0xfu;

    
    /// <summary>
    /// The constructor 
    /// </summary>
    public FvRtDestEpg() {
    }
    
    /// <summary>
    /// The constructor with no target
    /// </summary>
    public FvRtDestEpg(ManagedObject pMo) {
        // The parent link is set before the object joins pMo's list; a null pMo throws at
        // AddManagedObject.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The constructor with said target
    /// </summary>
    public FvRtDestEpg(ManagedObject pMo, string tDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        // Stored for MakeRn: tDn s/t gives rtspanDestEpg-[s/t].
        this.tDn = tDn;
    }

    public override void MarkDirty() {
        // Replaces dirtyMask0 outright instead of OR-ing into it.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string  ChildAction {
        get {
            return this.childAction;
        }
    }

    public string  LcOwn {
        get {
            return this.lcOwn;
        }
    }

    public string  ModTs {
        get {
            return this.modTs;
        }
    }

    public string  MonPolDn {
        get {
            return this.monPolDn;
        }
    }

    public string  TCl {
        get {
            return this.tCl;
        }
    }

    /// <value>
    ///  Normally this would be set in the constructor as the naming property
    /// </value>
    public string  TDn {
        get {
            return this.tDn;
        }
    }

    /// <summary>
    /// Add external child these get added later
    /// </summary>
    public void AddChild(ManagedObject mo) {
        // Only appends mo; no parent link is set on mo here.
        this.child.Add(mo);
    }

    /// <summary>
    /// Write all properties
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {    
        WriteXml(w, "fvRtDestEpg", option);
    }

    /// <summary>
    /// Write class object
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {    
        // A clean object in Dirty mode writes nothing, and its children are skipped with it.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);
        // Attributes appear only in All mode; any other option writes the bare element around its
        // children.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            // Written between modTs and rn, in the same order the attributes are read back in
            // LoadFromXml.
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if (option == WriteXmlOption.All) {
            // If rn is blank and dn is set, the regex tracks bracket depth and removes all text up
            // to the last slash outside square brackets. Thus p/q/rtspanDestEpg-[u/v] yields
            // rtspanDestEpg-[u/v].
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", this.tDn);
        }

        childWriteXml(w, option);    
        w.WriteEndElement();               
    } //end WriteXml

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Taken before the attribute loop, since IsEmptyElement no longer describes the element
        // once the reader is on an attribute.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while( r.MoveToNextAttribute() ) {
            try {
                switch (r.Name) {         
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
        case "monPolDn":
            this.monPolDn = r.Value;
           break;                
        case "rn":
            // dn is consulted only if the dn attribute came first; otherwise a blank rn is kept as
            // is.
            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                // Unrecognised attributes go to xtraProperty under a key built by
                // Utils.FirstCharUpper.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            } //end switch
            }
            catch {
                // Any throw for this attribute is caught and the value stored through the indexer,
                // so one failure does not end the loop.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }//end catch
        }       
        // A self-closing element has no end tag; reading further would run into the parent's
        // content.
        if (isEmpty) {
            return;
        }
        while (r.Read()) {
            // The first end tag here is taken as this element's close, which depends on each child
            // stopping at its own end tag.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;
            }
            // Non-element nodes such as text or whitespace between children are passed over.
            if (r.NodeType != System.Xml.XmlNodeType.Element ) {
                continue;
            }
            AciBase ch = ClassFactory.CreateObject(r.Name); //create the child
            this.child.Add(ch);  //add the child to the tree
            ch.LoadFromXml(r, Acihandle); //get the child object--we have already built the parent
        }
    } //end LoadFromXml

    public override string MakeRn() {
        // A null tDn formats as empty text, giving rtspanDestEpg-[].
        return string.Format("rtspanDestEpg-[{0}]",tDn);
    }

    public string MakePDn() {
        // Always the fixed text None; the format string has no placeholders.
        return string.Format("None");
    }

    /*
        used for access privilege for tenant login
    */
    public static string[] AccessPrivilege = { "" };
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
, new string[] {"0-4294967295"}
);
    /// <summary>
    /// The pattern wants a date, a T, hours 00-23 and minutes and seconds 00-59. Three-digit
    /// fractions and a +hh:mm offset are optional.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}
, new string[] {"0-4294967295"}
);
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);
    /// <summary>
    /// Status alone is ReadWrite; its pattern takes up to three of created, modified and deleted
    /// separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}
, new string[] {"0-4294967295"}
);
    /// <summary>
    /// Lists five tCl values besides defaultValue, but LoadFromXml never checks incoming text
    /// against them.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "spanADest", "spanDest", "spanVDest", "spanVDestDef", "unspecified"}
, new string[] {"0-4294967295"}
);
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

    /// <summary>
    /// The name template rtspanDestEpg-{[TDn]} must match MakeRn. Unlike the other two classes in
    /// this document, the first array names FaultCounts, FaultInst and HealthInst, and the
    /// privilege array holds one empty string, as AccessPrivilege does.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvRtDestEpg", "fvRtDestEpg", @"rtspanDestEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                        "FaultCounts", 
                        "FaultInst",        
                        "HealthInst",
        }
, new string[] { "" }
, new AciPropertyMeta[] {
        DnMeta,
        LcOwnMeta,
        ModTsMeta,
        MonPolDnMeta,
        RnMeta,
        StatusMeta,
        TClMeta,
        TDnMeta,
    }
);
} //end class
}
