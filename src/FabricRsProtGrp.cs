/*
 * Two classes model XML managed objects, each mirroring one element. Fields hold attribute values
 * as loaded strings, plus one ushort. LoadFromXml fills them from an XmlReader and builds child
 * objects recursively through ClassFactory. WriteXml writes them back either in full (option All)
 * or, for Dirty, only the attributes whose bits are set in dirtyMask0, which a setter or MarkDirty
 * raises. Static AciPropertyMeta and AciMoMeta fields describe each property and the class as a
 * whole. The constructors that take a parent register the new object with that parent before any
 * field is set.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
/// <summary>
/// Each public property has only a getter, so values come only from LoadFromXml, or for tDn also
/// from the two-argument constructor.
/// </summary>
public class FabricRsProtGrp : ManagedObject
{
    private string childAction;
    private string deplSt;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;
    /// <summary>
    /// MarkDirty copies this into dirtyMask0, but WriteXml in this class never tests single bits,
    /// so the mask counts here only through IsDirty under the Dirty option.
    /// </summary>
    private const uint FLD_MASK0 = 0xFu;

    public FabricRsProtGrp()
    {
    }

    /// <summary>
    /// Links both ways, setting the parent and then adding this object to the parent's children; a
    /// null pMo fails at the latest at the AddManagedObject call.
    /// </summary>
    public FabricRsProtGrp(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// tDn is assigned after registration and is the naming value for MakeRn, so tDn "a/b" later
    /// gives rn "rsprotGrp-[a/b]".
    /// </summary>
    public FabricRsProtGrp(ManagedObject pMo, string tDn)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }
    /// <summary>
    /// Overwrites the mask rather than OR-ing into it, so it sets all of the low four bits
    /// together.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Visible only within the assembly and to subclasses; the value comes only from a loaded
    /// childAction attribute.
    /// </summary>
    protected internal string ChildAction
    {
        get {
            return childAction;
        }
    }

    public string DeplSt
    {
        get {
            return deplSt;
        }
    }

    public string ForceResolve
    {
        get {
            return forceResolve;
        }
    }

    public string LcOwn
    {
        get {
            return lcOwn;
        }
    }

    public string ModTs
    {
        get {
            return modTs;
        }
    }

    public string RType
    {
        get {
            return rType;
        }
    }

    public string State
    {
        get {
            return state;
        }
    }

    public string StateQual
    {
        get {
            return stateQual;
        }
    }

    public string TCl
    {
        get {
            return tCl;
        }
    }

    public string TDn
    {
        get {
            return tDn;
        }
    }

    public string TType
    {
        get {
            return tType;
        }
    }

    /// <summary>
    /// Adds to the child list without setting a parent, unlike the constructors; the cast throws
    /// InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) { this.child.Add((AciBase)mo); }

    /// <summary>
    /// Uses the same element name that Meta declares for this class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "fabricRsProtGrp", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object under Dirty writes nothing at all, not even an empty element, so it drops
        // out of the parent's output.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        // Every attribute below is guarded by option == All, so any other option writes a bare
        // element that holds only its children.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("deplSt", deplSt);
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
            // When rn is empty but dn is set, rn is derived from dn. The regex eats the longest
            // prefix ending in a '/' that lies outside square brackets; the balancing group d
            // counts open brackets, and the conditional rejects a '/' while one is open. For
            // example "a/b/rsprotGrp-[x/y]" becomes "rsprotGrp-[x/y]", not "y]".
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
        // Children are written after all attributes because XmlWriter does not accept attributes
        // once element content has started.
        childWriteXml(w, option);


        w.WriteEndElement();

    }

    /// <summary>
    /// Expects the reader on this object's start element, and leaves it on the matching end element
    /// when the element has content.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because IsEmptyElement is false on an attribute
        // node and the value would be lost.
        bool isEmpty = r.IsEmptyElement;
        // Set before the children load, so the same handle is passed down to each child.
        SetHandle(Acihandle);
        // Each known attribute is stored as its raw string, with no check against the Meta
        // patterns or value lists, and no dirty bit is raised.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "deplSt":
                        this.deplSt = r.Value;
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

                    case "rType":
                        this.rType = r.Value;
                        break;

                    case "rn":
                        // The dn fallback works only if the dn attribute came earlier in the same
                        // element; if rn="" comes first, dn is still empty and the empty string is
                        // stored.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                    case "tDn":
                        this.tDn = r.Value;
                        break;

                    case "tType":
                        this.tType = r.Value;
                        break;

                    default:
                        // Unknown attributes are kept under a name passed through
                        // Utils.FirstCharUpper; if Add throws, the catch below stores the value
                        // through the indexer, so the last value wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Catches anything thrown in the switch and keeps the attribute as an extra
                // property instead of aborting the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children and no end tag to consume.
        if (isEmpty) return;

        // Reads until this element's EndElement; text, whitespace and other node types are
        // skipped.
        while (r.Read()) {
            switch(r.NodeType)
            {
            case System.Xml.XmlNodeType.EndElement:
                return;
            case System.Xml.XmlNodeType.Element:
                // The child type is chosen by element name, and the child's own LoadFromXml reads
                // its subtree, so this loop resumes after it at the next sibling.
                AciBase xApicMo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(xApicMo);
                xApicMo.LoadFromXml(r, Acihandle);
                break;
            }
        }

    }
    /// <summary>
    /// Wraps tDn in brackets, which is why the rn regex above ignores slashes inside brackets: tDn
    /// "p/q" gives "rsprotGrp-[p/q]".
    /// </summary>
    public override string MakeRn()
    {
            return string.Format("rsprotGrp-[{0}]", tDn);
    }
    /// <summary>
    /// Always returns the literal "None"; string.Format with no arguments returns the text
    /// unchanged.
    /// </summary>
    public string MakePDn()
    {
            return string.Format("None");
    }
    /// <summary>
    /// Holds the same single privilege that Meta lists.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// The pattern allows a comma-separated list of up to twelve of the listed tokens, such as
    /// "delivered,node-not-ready"; an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

          
    /// <summary>
    /// The pattern expects a four-digit year, a two-digit month from 01 to 12, a day, "T", hours 00
    /// to 23, minutes and seconds, an optional three-digit fraction and an optional "+hh:mm"
    /// offset; "never" is listed separately.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

          
    /// <summary>
    /// Status is the only ReadWrite property of this class; its pattern allows up to three of
    /// created, modified and deleted, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricAutoGEp", "selbeRiaxplicitGEp", "fabricProtGEp", "unspecified"}, new string[] {"0-4294967295"});

          
    /// <summary>
    /// Naming access matches MakeRn and the "rsprotGrp-{[TDn]}" pattern in Meta, where tDn is the
    /// only naming value.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

          
    /// <summary>
    /// Declared OutputOnly, with an empty list of child classes, and lists every property meta
    /// above, including Dn, Rn and Status.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsProtGrp", "fabricRsProtGrp", "rsprotGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DeplStMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
}
}
namespace Calranex.Aci
{
/// <summary>
/// Same load and write scheme as FabricRsProtGrp, but with one writable property and per-attribute
/// dirty bits, so Dirty output can be partial.
/// </summary>
public class FabricRsPsuInstPol : ManagedObject
{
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
    private string tnPsuInstPolName;
    private ushort uid;
    /// <summary>
    /// Raised only by the TnPsuInstPolName setter; WriteXml tests it to decide whether to emit
    /// tnPsuInstPolName.
    /// </summary>
    private const uint FLD_MASK0_TNPSUINSTPOLNAME = 0x10u;
    /// <summary>
    /// Covers the five bits WriteXml tests: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties and
    /// 0x10 tnPsuInstPolName.
    /// </summary>
    private const uint FLD_MASK0 = 0x1Fu;

    public FabricRsPsuInstPol()
    {
    }

    /// <summary>
    /// Sets the parent and then registers with it; no naming value is taken, since Meta's name
    /// pattern "rspsuInstPol" has no placeholder.
    /// </summary>
    public FabricRsPsuInstPol(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets all five tested bits, so a later Dirty write emits dn, rn, status, the extra properties
    /// and tnPsuInstPolName.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction
    {
        get {
            return childAction;
        }
    }

    public string ForceResolve
    {
        get {
            return forceResolve;
        }
    }

    public string LcOwn
    {
        get {
            return lcOwn;
        }
    }

    public string ModTs
    {
        get {
            return modTs;
        }
    }

    public string MonPolDn
    {
        get {
            return monPolDn;
        }
    }

    public string RType
    {
        get {
            return rType;
        }
    }

    public string State
    {
        get {
            return state;
        }
    }

    public string StateQual
    {
        get {
            return stateQual;
        }
    }

    public string TCl
    {
        get {
            return tCl;
        }
    }

    public string TContextDn
    {
        get {
            return tContextDn;
        }
    }

    public string TDn
    {
        get {
            return tDn;
        }
    }

    public string TRn
    {
        get {
            return tRn;
        }
    }

    public string TType
    {
        get {
            return tType;
        }
    }

    /// <summary>
    /// The same pattern as TnPsuInstPolNameMeta, anchored: up to 64 letters, digits or "-", ".",
    /// ":", "_". For example "pol-1" passes, while "pol 1" or a 65-character name fails.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    public string TnPsuInstPolName
    {
        get {
            return tnPsuInstPolName;
        }
        set {
            // Throws ValidationException before the bit or the field changes, so a rejected value
            // leaves the object as it was; RegularExpressionAttribute accepts null and empty
            // strings.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnPsuInstPolName" });
            // ORs in only its own bit, keeping bits raised earlier; after a single set from a
            // clear mask, Dirty output has tnPsuInstPolName but not dn or rn.
            dirtyMask0 |= FLD_MASK0_TNPSUINSTPOLNAME;
            tnPsuInstPolName = value;
        }
    }

    public ushort Uid
    {
        get {
            return uid;
        }
    }

    /// <summary>
    /// Adds to the child list without setting a parent; the cast throws InvalidCastException if mo
    /// is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) { this.child.Add((AciBase)mo); }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "fabricRsPsuInstPol", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and IsDirty false the element is skipped entirely.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }

        // Written under any option other than Dirty, and under Dirty only if bit 0x1 is set, which
        // only MarkDirty does here.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1u)!=0) {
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
            w.WriteAttributeString("monPolDn", monPolDn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rType", rType);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x2u)!=0) {
            // Same dn-derived fallback as FabricRsProtGrp: "a/b/rspsuInstPol" yields
            // "rspsuInstPol", and a '/' inside brackets is never taken as the cut point.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
        }

        // Under Dirty this needs bit 0x4, which only MarkDirty sets in this class.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x4u)!=0) {
            w.WriteAttributeString("status", status);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tContextDn", tContextDn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", tDn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tRn", tRn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType);
        }

        // The only attribute with a setter; setting TnPsuInstPolName is what makes it appear under
        // Dirty.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_TNPSUINSTPOLNAME)!=0) {
            w.WriteAttributeString("tnPsuInstPolName", tnPsuInstPolName);
        }

        // Skipped when a "Uid" extra property exists, because that entry is written by the loop
        // below instead, which avoids a duplicate uid attribute.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }

        // Under Dirty this needs bit 0x8, raised only by MarkDirty; keys were stored through
        // FirstCharUpper on load and are passed through FirstCharLower on output.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x8u)!=0) {
            foreach (var x in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]);
            }
        }
        // Children follow the attributes, because XmlWriter rejects attributes once content has
        // begun.
        childWriteXml(w, option);


        w.WriteEndElement();

    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute walk, since on an attribute node IsEmptyElement reads
        // false.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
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

                    case "rType":
                        this.rType = r.Value;
                        break;

                    case "rn":
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                    case "tnPsuInstPolName":
                        // Loading bypasses the setter, so no validation runs and no dirty bit is
                        // raised; a freshly loaded object writes under Dirty only after a change
                        // or MarkDirty.
                        this.tnPsuInstPolName = r.Value;
                        break;

                    case "uid":
                        // XmlConvert.ToUInt16 throws on text such as "abc" or a value above 65535,
                        // such as "70000". The catch then stores the text as extra property "Uid",
                        // uid keeps its prior value, and WriteXml emits the stored text through
                        // the extras loop instead of the typed field.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Also receives failed uid parses, and duplicate extras when Add throws,
                // overwriting any earlier entry.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children and no end tag to read past.
        if (isEmpty) return;

        while (r.Read()) {
            // Stops at this element's EndElement; any other node type falls through unhandled.
            switch(r.NodeType)
            {
            case System.Xml.XmlNodeType.EndElement:
                return;
            case System.Xml.XmlNodeType.Element:
                // Each child element becomes an object chosen by its name, loads its own subtree,
                // and is kept in the child list in document order.
                AciBase xApicMo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(xApicMo);
                xApicMo.LoadFromXml(r, Acihandle);
                break;
            }
        }

    }
    /// <summary>
    /// Returns the fixed text "None" whatever the object's state.
    /// </summary>
    public string MakePDn()
    {
            return string.Format("None");
    }
    /// <summary>
    /// Lists the same two privileges that Meta passes as its privilege array.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});


    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "psuInstPol", "unspecified"}, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] {"0-4294967295"});

          
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

          
    /// <summary>
    /// ReadWrite, matching the only property here with a setter; the pattern is the one on the
    /// attribute, unanchored.
    /// </summary>
    public static readonly AciPropertyMeta TnPsuInstPolNameMeta = new AciPropertyMeta("TnPsuInstPolName", "tnPsuInstPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});

          
    /// <summary>
    /// The only meta typed ushort, matching the uid field that LoadFromXml parses with
    /// XmlConvert.ToUInt16.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

          
    /// <summary>
    /// Declared InputOutput, unlike FabricRsProtGrp, and lists three child class names. The fixed
    /// name "rspsuInstPol" means every instance under one parent has the same rn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsPsuInstPol", "fabricRsPsuInstPol", "rspsuInstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnPsuInstPolNameMeta, UidMeta });
}
}
