/*
 * Holds the attributes of an XML element named infraRsLacpIfPol in private fields and converts
 * between the two forms. LoadFromXml copies each attribute into its field and keeps unrecognised
 * or unparseable attributes in xtraProperty. It also builds each nested element as a child through
 * ClassFactory. WriteXml emits the same attributes and then the children. Callers can change only
 * TnLacpIfPolName, whose setter validates the value and sets bit 16 of dirtyMask0, and MarkDirty
 * sets all five tracked bits, so a write with WriteXmlOption.Dirty emits just the flagged
 * attributes. The static AciPropertyMeta fields describe each attribute, and Meta gathers them
 * with the XML names, privileges and child class names.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
///<summary>
///An Link Aggregation Control Protocol Interface Policy
///A relation to a link aggregation control protocol interface policy (lacpIfPol).
///</summary>
public class InfraRsLacpIfPol : ManagedObject {

    /// <summary>
    /// Leaves every field at its default, so uid is 0 and the strings are null until LoadFromXml or
    /// the setter fills them, and no parent is linked.
    /// </summary>
    public InfraRsLacpIfPol()  {
    }

    /// <summary>
    /// Links this object and pMo in both directions: the parent is recorded first, then this object
    /// is added to pMo's managed objects. A null pMo fails at the AddManagedObject call.
    /// </summary>
    public InfraRsLacpIfPol(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    } 

    /// <summary>
    /// Assigns rather than ORs the mask: 31 = 1+2+4+8+16, so a Dirty write afterwards emits dn, rn,
    /// status, the extra properties and tnLacpIfPolName.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    } 

    protected internal string ChildAction { get { return childAction; } }

    /// <summary> Determines whether this object will force the source and target endpoints to resolve. </summary>
    public string ForceResolve { get { return forceResolve; } }

    /// <summary> Specifies the ownership of the object.  </summary>
    public string LcOwn { get { return lcOwn; } }

    /// <summary> The create/modify timestamp of this object. </summary>
    public string ModTs { get { return modTs; } }

    /// <summary> Tn Monitoring Policy Dn  </summary>
    public string MonPolDn { get { return monPolDn; } }

    /// <summary> Can be one of the following types: 'mo', 'local', 'service'. </summary>
    public string RType { get { return rType; } }

    /// <summary> Provides state information for relation managed object.</summary>
    public string State { get { return state; } }

    /// <summary> Provides additional information on the state of the related managed object.</summary>
    public string StateQual { get { return stateQual; } }

    /// <summary>
    /// Read-only like the other getters here, filled only from the tCl attribute on load; TClMeta
    /// lists "lacpIfPol" and "unspecified" besides "defaultValue".
    /// </summary>
    public string TCl { get { return tCl; } }

    /// <summary> Target Context Dn  </summary>
    public string TContextDn { get { return tContextDn; } }

    /// <summary> Target Dn  </summary>
    public string TDn { get { return tDn; } }

    /// <summary> Target Rn  </summary>
    public string TRn { get { return tRn; } }

    /// <summary> Provides a way to determine how the target of this relationship was chosen.</summary>
    public string TType { get { return tType; } }

    /// <summary>
    /// The setter validates through this attribute, so this pattern and the one in
    /// TnLacpIfPolNameMeta should change together. Up to 64 letters, digits, '-', '.', ':' or '_'
    /// pass, for example "fast-lacp", while 65 characters or any space fail.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    ///<summary>
    ///Details Name
    ///This property designates the name property value of the target distinguished name (DN).
    ///</summary>
    public string TnLacpIfPolName {
        get { 
            return tnLacpIfPolName;
        }
        set {
            // Validation runs before any state changes: an invalid value throws
            // ValidationException and leaves both the field and the dirty bit untouched.
            // MemberName must equal the property's name, because the validation attributes are
            // looked up by that name.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnLacpIfPolName" });
            // Bit 16 makes a Dirty write include tnLacpIfPolName; it is set even when the new
            // value equals the old one.
            dirtyMask0 |= FLD_MASK0_TNLACPIFPOLNAME;
            tnLacpIfPolName = value;
        }
    
    }

    /// <summary> Local Unique ID  </summary>
    public ushort Uid { get { return uid; } }

    /// <summary>
    /// Appends mo to the same child collection that LoadFromXml fills, but records no parent on mo,
    /// unlike the constructor that takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses "infraRsLacpIfPol", the XML name also given in Meta, as the element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "infraRsLacpIfPol", option);
    }
    
    /// <summary>
    /// Has three modes. All writes every attribute. Dirty writes only attributes whose dirtyMask0
    /// bit is set, and nothing at all when IsDirty() is false. Any other option writes dn, rn,
    /// status, tnLacpIfPolName and the extra properties but none of the read-only state. Every
    /// attribute must be written before childWriteXml, because an XmlWriter cannot add attributes
    /// once child content has started.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        // Bit 1 guards dn, bit 2 rn and bit 4 status; within this class only MarkDirty sets these,
        // as the setter touches bit 16 alone.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {                w.WriteAttributeString("dn", dn);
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
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
            // When rn is empty but dn is set, the relative name is derived by stripping dn up to
            // its last '/' outside square brackets. The balancing group d counts open brackets,
            // and the conditional rejects a match while any are open. For example,
            // "uni/infra/x/rslacpIfPol" gives "rslacpIfPol", and "uni/a/rs-[b/c]" gives
            // "rs-[b/c]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {                w.WriteAttributeString("status", status);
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
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNLACPIFPOLNAME) != 0) {                w.WriteAttributeString("tnLacpIfPolName", tnLacpIfPolName);
        }
        // If xtraProperty already holds a "Uid" entry, such as raw text that failed to parse on
        // load, the numeric uid is skipped so the attribute is not written twice; the loop below
        // emits the kept text instead.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        // Bit 8 covers all extra properties as one group; each key is written with its first
        // character lowered, the inverse of the upper-casing LoadFromXml applies when storing it.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }

        // Children are written with the same option after all attributes and before this element
        // is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r on this object's start element. Attributes are read into fields first; then, for a
    /// non-empty element, each child element is created by name, added to child and loaded
    /// recursively until this element's end tag. The reader is left on that end tag, which a
    /// parent's loop of the same shape relies on.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read now: once the reader moves onto an attribute it reports
        // false, so a later check would try to read children of a self-closing element.
        Boolean empty = r.IsEmptyElement;
        // The handle is stored before parsing and is also passed on to every child loaded below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Any exception while handling one attribute, such as a failed uid conversion or a
            // duplicate key in the Add below, is absorbed by storing the raw value in
            // xtraProperty, and loading goes on with the next attribute.
            try {
            switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "forceResolve":
                    forceResolve = r.Value;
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
                case "rType":
                    rType = r.Value;
                    break;
                case "rn":
                    // Depends on attribute order: an empty rn is derived from dn only if dn came
                    // earlier in the element. If rn comes first it stays empty here, though
                    // WriteXml still derives it from dn when writing.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "state":
                    state = r.Value;
                    break;
                case "stateQual":
                    stateQual = r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                case "tCl":
                    tCl = r.Value;
                    break;
                case "tContextDn":
                    tContextDn = r.Value;
                    break;
                case "tDn":
                    tDn = r.Value;
                    break;
                case "tRn":
                    tRn = r.Value;
                    break;
                case "tType":
                    tType = r.Value;
                    break;
                case "tnLacpIfPolName":
                    tnLacpIfPolName = r.Value;
                    break;
                case "uid":
                    // XmlConvert.ToUInt16 throws for text such as "abc" or "70000" (above 65535).
                    // The catch then keeps the raw text in xtraProperty, and uid keeps its
                    // previous value.
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;
                default:
                    // Unknown attributes are kept so that writing can emit them again.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            } catch (Exception) {
                // Indexer assignment overwrites an existing entry, so a repeated unknown attribute
                // ends with its last value instead of failing again.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content or end tag, so reading on would consume the
        // parent's following nodes.
        if (empty) return;
        while (r.Read()) {
            // Each child's LoadFromXml consumes its own subtree and stops on that child's end tag,
            // so the first EndElement met here is this element's own.
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name selects the class. The child is added before it is loaded, so it
            // stays in the list even if its loading throws part way.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns the fixed text "None" whatever the object's state; string.Format with no arguments
    /// returns it unchanged.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
    /// <summary>
    /// Holds the same two privileges that Meta receives as accessPrivilege, as a separate array.
    /// </summary>
    public static string[] AccessPrivilege = {
        "access-connectivity-l1",
        "admin"
    };
    /// <summary>
    /// Each AciPropertyMeta takes the class-side name, the XML attribute name, the value type and
    /// the access mode. These are followed by two numeric arguments (0 and 256 for dn), a pattern,
    /// a list of named values and a range list.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        "Dn",
        "dn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        256,
        null,
        new string[0],
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
        "ForceResolve",
        "forceResolve",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new [] {
            "defaultValue",
            "false",
            "no",
            "true",
            "yes"
        },
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        "LcOwn",
        "lcOwn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new [] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"
        },
        new [] {
            "0-4294967295"
        }
    );

    /// <summary>
    /// The pattern accepts text shaped as year-month-dayThh:mm:ss. It takes a four-digit year,
    /// month 01–12, day 00–31 and hour 00–23, plus an optional three-digit fraction and an optional
    /// +hh:mm offset. "never" is listed as a named value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs",
        "modTs",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new [] {
            "defaultValue",
            "never"
        },
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
        "MonPolDn",
        "monPolDn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        256,
        null,
        new string[0],
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
        "RType",
        "rType",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new [] {
            "defaultValue",
            "local",
            "mo",
            "service"
        },
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        "Rn",
        "rn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        256,
        null,
        new string[0],
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
        "State",
        "state",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new [] {
            "defaultValue",
            "formed",
            "invalid-target",
            "missing-target",
            "unformed"
        },
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
        "StateQual",
        "stateQual",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new [] {
            "default-target",
            "defaultValue",
            "mismatch-target",
            "none"
        },
        new [] {
            "0-4294967295"
        }
    );

    /// <summary>
    /// Status is one of the two ReadWrite entries here. Its pattern allows up to three
    /// comma-separated words from created, modified and deleted, for example "created,modified",
    /// and also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        "Status",
        "status",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,
        null,
        "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[0],
        new [] {
            "0-4294967295"
        }
    );

    /// <summary>
    /// Lists "lacpIfPol", the policy class named in the class summary, as a target class value.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
        "TCl",
        "tCl",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new [] {
            "defaultValue",
            "lacpIfPol",
            "unspecified"
        },
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta(
        "TContextDn",
        "tContextDn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        256,
        null,
        new string[0],
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
        "TDn",
        "tDn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        256,
        null,
        new string[0],
        new [] {
            "0-4294967295"
        }
    );

    /// <summary>
    /// TRn takes 512 as its second numeric argument where the other name fields here take 256.
    /// </summary>
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta(
        "TRn",
        "tRn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        512,
        null,
        new string[0],
        new [] {
            "0-4294967295"
        }
    );

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
        "TType",
        "tType",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new [] {
            "all",
            "defaultValue",
            "mo",
            "name"
        },
        new [] {
            "0-4294967295"
        }
    );

    /// <summary>
    /// Its pattern is the setter's RegularExpression without the ^ and $ anchors; the two should be
    /// kept identical.
    /// </summary>
    public static readonly AciPropertyMeta TnLacpIfPolNameMeta = new AciPropertyMeta(
        "TnLacpIfPolName",
        "tnLacpIfPolName",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,
        null,
        "[\\-\\.:_a-zA-Z0-9]{0,64}",
        new string[0],
        new [] {
            "0-4294967295"
        }
    );

    /// <summary>
    /// Typed ushort to match the uid field, so loaded values parse only within 0–65535 even though
    /// the range string spans 0-4294967295.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
        "Uid",
        "uid",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[0],
        new [] {
            "0-4294967295"
        }
    );

    /// <summary>
    /// The property list follows the order of the XML attributes, and the XML tag matches the
    /// element name written by WriteXml.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "InfraRsLacpIfPol",
        "infraRsLacpIfPol",
        "rslacpIfPol",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.InputOutput,
        new string[] {
            "FaultCounts",
            "FaultInst",
            "HealthInst"
        },
        accessPrivilege: new [] {
            "access-connectivity-l1",
            "admin"
        },
        new AciPropertyMeta[] {
            DnMeta,
            ForceResolveMeta,
            LcOwnMeta,
            ModTsMeta,
            MonPolDnMeta,
            RTypeMeta,
            RnMeta,
            StateMeta,
            StateQualMeta,
            StatusMeta,
            TClMeta,
            TContextDnMeta,
            TDnMeta,
            TRnMeta,
            TTypeMeta,
            TnLacpIfPolNameMeta,
            UidMeta
        }
    );

    /// <summary>
    /// Within this class, childAction through tType are assigned only in LoadFromXml and have no
    /// setters.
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
    /// <summary>
    /// The one field callers can change, through the validated TnLacpIfPolName setter, which also
    /// flags it for Dirty writes.
    /// </summary>
    private string tnLacpIfPolName;
    /// <summary>
    /// Stays 0 when no uid attribute was loaded, and an All write then emits "0".
    /// </summary>
    private ushort uid;
    /// <summary>
    /// Bit 16. The lower bits 1, 2, 4 and 8 appear as literals in WriteXml for dn, rn, status and
    /// the extra properties.
    /// </summary>
    private const UInt32 FLD_MASK0_TNLACPIFPOLNAME = 1<<4;
    /// <summary>
    /// 31 covers bits 1 through 16, every bit WriteXml tests, and is what MarkDirty assigns.
    /// </summary>
    private const UInt32 FLD_MASK0 = 31;
    } // InfraRsLacpIfPol 
} // Calranex.Aci namespace
