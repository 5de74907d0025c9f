/*
 * Turns one relation object in a managed-object tree into XML and back, holding its attributes as
 * plain strings. LoadFromXml copies known attributes into private fields and unknown ones into
 * xtraProperty, then builds each child element through ClassFactory and recurses into it. WriteXml
 * writes the element, writes its attributes only in All mode, and then writes its children. The
 * static metadata records each attribute's XML name, access mode, allowed values and patterns.
 * When rn is empty, both directions derive it from dn.
 */
namespace Calranex.Aci {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

/// <summary>
/// The public getters are read-only, so in the code shown these fields change only through
/// LoadFromXml.
/// </summary>
public class L3extRsL3InstPToDomP : ManagedObject {
    
    /// <summary>
    /// Backing stores filled by LoadFromXml and written back by WriteXml in All mode; each stays
    /// null until its attribute is read.
    /// </summary>
    private string childAction;
    
    private string forceResolve;
    
    private string lcOwn;
    
    private string modTs;
    
    private string rType;
    
    private string state;
    
    private string stateQual;
    
    private string tCl;
    
    private string tDn;
    
    private string tType;
    
    // |===========================|
    // |<-- MO Metadata [BEGIN] -->|
    // |===========================|

    public static string[] AccessPrivilege = new string[] {
        "admin",
        "tenant-ext-connectivity-l3"};

    /// <summary>
    /// Each descriptor pairs a property name with its XML attribute name, a string type, an access
    /// mode, allowed enumerated values and a range list. All properties here are read-only except
    /// StatusMeta and TDnMeta.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
},  new string[] {
"0-4294967295"});
    // @MetaProperty ForceResolveMeta
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"defaultValue",
"false",
"no",
"true",
"yes"}, new string[] {
"0-4294967295"});
    // @MetaProperty LcOwnMeta
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"defaultValue",
"implicit",
"local",
"policy",
"replica",
"resolveOnBehalf"}, new string[] {
"0-4294967295"});
    // @MetaProperty ModTsMeta
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
"defaultValue",
"never"}, new string[] {
"0-4294967295"});
    // @MetaProperty RTypeMeta
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"defaultValue",
"local",
"mo",
"service"}, new string[] {
"0-4294967295"});
    /// <summary>
    /// Rn carries no enumerated values; when it is empty, the value is derived from dn during load
    /// and write.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
"0-4294967295"});
    /// <summary>
    /// The allowed states describe whether the relation's target was resolved: formed, unformed,
    /// missing-target, invalid-target, or the defaultValue placeholder.
    /// </summary>
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"defaultValue",
"formed",
"invalid-target",
"missing-target",
"unformed"}, new string[] {
"0-4294967295"});
    // @MetaProperty StateQualMeta
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"default-target",
"defaultValue",
"mismatch-target",
"none"}, new string[] {
"0-4294967295"});
    // @MetaProperty StatusMeta
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
}, new string[] {
"0-4294967295"});
    // @MetaProperty TClMeta
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"defaultValue",
"extnwDomP",
"l2extDomDef",
"l2extDomP",
"l3extDomDef",
"l3extDomP",
"unspecified"}, new string[] {
"0-4294967295"});
    // @MetaProperty TDnMeta
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {
}, new string[] {
"0-4294967295"});
    // @MetaProperty TTypeMeta
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"all",
"defaultValue",
"mo",
"name"}, new string[] {
"0-4294967295"});

    /// <summary>
    /// Gathers all twelve property descriptors. The second argument is the same element name that
    /// the parameterless WriteXml overload writes, and the third is the relative-name prefix.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L3extRsL3InstPToDomP", "l3bdyJoD9DeemCZvBlkB", "rsl3InstPToDomP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
}, new string[] {
"admin",
"tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {
DnMeta,
ForceResolveMeta,
LcOwnMeta,
ModTsMeta,
RTypeMeta,
RnMeta,
StateMeta,
StateQualMeta,
StatusMeta,
TClMeta,
TDnMeta,
TTypeMeta});
    
    // |=========================|
    // |<-- MO Metadata [END] -->|
    // |=========================|

    public L3extRsL3InstPToDomP() {
    }

    /// <summary>
    /// Sets the parent link first and then registers this object in the parent's collection, so the
    /// two stay consistent from construction on.
    /// </summary>
    public L3extRsL3InstPToDomP(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    // Mark tree config object as dirty
    public override void MarkDirty() {
        // Sets dirtyMask0 to all four bits of FLD_MASK0, replacing any partial mask.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Not public: callers outside the assembly or subclasses cannot read childAction.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
    }

    public string ForceResolve {
        get { return forceResolve; }
    }

    public string LcOwn {
        get { return lcOwn; }
    }

    public string ModTs {
        get { return modTs; }
    }

    public string RType {
        get { return rType; }
    }

    public string State {
        get { return state; }
    }

    public string StateQual {
        get { return stateQual; }
    }

    public string TCl {
        get { return tCl; }
    }

    public string TDn {
        get { return tDn; }
    }

    public string TType {
        get { return tType; }
    }

    /// <summary>
    /// The cast to AciBase throws InvalidCastException for a ManagedObject that does not derive
    /// from AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase)mo);
    }

    // Function to serialize Mo into XML.
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Delegates to the named overload with this class's fixed element name, so callers need
        // not supply it.
        WriteXml(w, "l3bdyJoD9DeemCZvBlkB", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode a clean object writes nothing, not even its start tag or children, and its
        // subtree is skipped.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // Any option other than All writes the element with no attributes at all, only its
        // children.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("forceResolve", forceResolve);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rType", rType);
        }
        if (option == WriteXmlOption.All) {
            // If rn is empty, the regex strips everything up to the last '/' that lies outside
            // square brackets. For example, uni/tn-a/ap-[x/y]/epg gives epg, because the slash
            // inside the brackets cannot be the cut point. If no such '/' exists, dn is used
            // unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", tDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType);
        }
        // Children are written inside this element and receive the same option, so Dirty mode
        // filters each child separately.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Four low bits, one per dirty flag; MarkDirty copies this whole mask into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    // Function to load Mo attribute from XML.
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before MoveToNextAttribute moves the reader onto an attribute node, where
        // IsEmptyElement no longer describes the element.
        bool IsEmptyElement = r.IsEmptyElement;
        // The handle is stored before any children are built; the same handle is passed down to
        // each child's LoadFromXml.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": {
                        childAction = r.Value;
                        break;
                    }
                    case "dn": {
                        dn = r.Value;
                        break;
                    }
                    case "forceResolve": {
                        forceResolve = r.Value;
                        break;
                    }
                    case "lcOwn": {
                        lcOwn = r.Value;
                        break;
                    }
                    case "modTs": {
                        modTs = r.Value;
                        break;
                    }
                    case "rType": {
                        rType = r.Value;
                        break;
                    }
                    case "rn": {
                        // The rn fallback uses whatever dn holds at this moment, so it takes
                        // effect only if the dn attribute came earlier in the element.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    }
                    case "state": {
                        state = r.Value;
                        break;
                    }
                    case "stateQual": {
                        stateQual = r.Value;
                        break;
                    }
                    case "status": {
                        status = r.Value;
                        break;
                    }
                    case "tCl": {
                        tCl = r.Value;
                        break;
                    }
                    case "tDn": {
                        tDn = r.Value;
                        break;
                    }
                    case "tType": {
                        tType = r.Value;
                        break;
                    }
                    default: {
                        // Unknown attributes are kept under the name with its first character
                        // upper-cased, so they survive a load.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
            } catch {
                // If storing the value fails, for example when Add rejects a repeated key, the
                // indexer writes it instead, so the last value wins.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the next sibling's nodes.
        if (IsEmptyElement) {
            return;
        }
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // here closes this element.
                return;
            }
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The child's class is chosen from its element name, then the child loads its own
            // attributes and subtree from the same reader position.
            AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);
            this.child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {

        // Returns the literal text None whatever the object's state; no fields are used.
        return string.Format($"None");
    }
}
}
