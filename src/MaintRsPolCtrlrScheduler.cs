/*
 * Models a managed object under the parent DN uni/controller/ctrlrmaintpol whose only writable
 * attribute is TnTrigSchedPName, which its setter validates and marks with a dirty bit.
 * LoadFromXml fills the fifteen fields plus dn, rn and status from XML attributes, sends unknown
 * or unparsable ones to xtraProperty, and builds children through ClassFactory. WriteXml emits
 * every attribute under All, and under the Dirty option only the attributes whose bits are set in
 * dirtyMask0, followed by the children. MarkDirty sets all five bits, so a later dirty write
 * includes dn, rn, status, the extra properties and TnTrigSchedPName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// TnTrigSchedPName is the only property with a setter; all other state comes from LoadFromXml
    /// or from ManagedObject members such as dn, rn and status.
    /// </summary>
    public class MaintRsPolCtrlrScheduler : ManagedObject {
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
        private string tnTrigSchedPName;
        /// <summary>
        /// Parsed from the uid attribute with XmlConvert.ToUInt16, so it holds 0 to 65535.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Dirty bit for TnTrigSchedPName; in WriteXml the bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn,
        /// status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_TNTRIGSCHEDPNAME = 0x10u;
        /// <summary>
        /// All five dirty bits, 0x1 through 0x10, as assigned by MarkDirty.
        /// </summary>
        const uint FLD_MASK0 = 0x1fu;
        /// <summary>
        /// Maps seventeen property names, Dn and Status included, to positions 0 to 16, with
        /// ChildAction last.
        /// </summary>
        private static Dictionary<string, int> propertyIndexes =  new Dictionary<string, int>
{
   {"Dn", 0},
   {"ForceResolve", 1},
   {"LcOwn", 2},
   {"ModTs", 3},
   {"MonPolDn", 4},
   {"RType", 5},
   {"State", 6},
   {"StateQual", 7},
   {"Status", 8},
   {"TCl", 9},
   {"TContextDn", 10},
   {"TDn", 11},
   {"TRn", 12},
   {"TType", 13},
   {"TnTrigSchedPName", 14},
   {"Uid", 15},
   {"ChildAction", 16},
};



///<summary> Allow administrative actions on protocol-util 
/// Required for: write access to attributes and objects mo access control
///</summary>
public static string[] AccessPrivilege = {
    "admin",
    "fabric-protocol-util"
};

///
/// The name of the Managed Object
///
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta( "ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta( "MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta( "RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"}	);
///
/// The lower-case name of the Managed Object in the ACI Model information tree
///
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta( "State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta( "StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"}	);
///
/// Explicit object lifecycle state transition
///
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta( "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "trigSchedP", "unspecified"}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta( "TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta( "TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta( "TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"}	);
///
/// The name of target trigger scheduler policy that is assigned to this catalog
///
public static readonly AciPropertyMeta TnTrigSchedPNameMeta = new AciPropertyMeta( "TnTrigSchedPName", "tnTrigSchedPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"}	);
/// <summary>
/// Described as a read-only ushort, the same type the uid field is parsed into on load.
/// </summary>
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta( "Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}	);

/// <summary>
/// InputOutput class metadata that lists FaultCounts, FaultInst and HealthInst in its first name
/// array. Its seventeen property metas cover fourteen fields plus Dn, Rn and Status, leaving out
/// ChildAction.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("MaintRsPolCtrlrScheduler", "maintRsPolCtrlrScheduler", "rspolCtrlrScheduler", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{
        "FaultCounts",
        "FaultInst",
        "HealthInst"
	}, new string[]{
      "admin",
      "fabric-protocol-util"
	}, new AciPropertyMeta[]{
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
    TnTrigSchedPNameMeta,
    UidMeta
    }
);

/// <summary>
/// Narrower access than the other getters, yet childAction is still loaded from and written to XML.
/// </summary>
protected internal string ChildAction
{
    get
	{
        return this.childAction;
    }
}

public string ForceResolve
{
    get
	{
        return this.forceResolve;
    }
}

public string LcOwn
{
    get
	{
        return this.lcOwn;
    }
}

public string ModTs
{
    get
	{
        return this.modTs;
    }
}

public string MonPolDn
{
    get
	{
        return this.monPolDn;
    }
}

public string RType
{
    get
	{
        return this.rType;
    }
}

public string State
{
    get
	{
        return this.state;
    }
}

public string StateQual
{
    get
	{
        return this.stateQual;
    }
}

public string TCl
{
    get
	{
        return this.tCl;
    }
}

public string TContextDn
{
    get
	{
        return this.tContextDn;
    }
}

public string TDn
{
    get
	{
        return this.tDn;
    }
}

/// <summary>
/// Raw text of tRn, whose meta allows up to 512 characters, twice the DN limit of the other target
/// properties.
/// </summary>
public string TRn
{
    get
	{
        return this.tRn;
    }
}

public string TType
{
    get
	{
        return this.tType;
    }
}

/// <summary>
/// This anchored pattern is what Validator.ValidateProperty checks in the setter: up to 64 letters,
/// digits, hyphens, dots, colons or underscores.
/// </summary>
[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
public string TnTrigSchedPName
{
    get
	{
        return this.tnTrigSchedPName;
    }
    set
	{
        // Validation runs before the assignment, so a rejected value throws ValidationException
        // and leaves the field and dirtyMask0 unchanged. For example, sched-1 passes, while a name
        // with a space or of 65 characters fails; null passes because RegularExpressionAttribute
        // accepts null.
        var context = new ValidationContext(this, null, null);
        context.MemberName = "TnTrigSchedPName";
        Validator.ValidateProperty(value, context);
        this.tnTrigSchedPName = value;
        // OR-ing keeps the other dirty bits set. Values loaded by LoadFromXml go straight to the
        // field and set no bit.
        this.dirtyMask0 |= FLD_MASK0_TNTRIGSCHEDPNAME;
    }
}

public ushort Uid
{
    get
	{
        return this.uid;
    }
}

/// <summary>
/// Leaves every field null, uid 0, and the object attached to no parent.
/// </summary>
public MaintRsPolCtrlrScheduler()
{
}

public MaintRsPolCtrlrScheduler(ManagedObject pMo)
{
   // The parent is recorded first and then told to add this object, so the link exists in both
   // directions after construction.
   SetParentManagedObject(pMo);
   pMo.AddManagedObject(this);
}

public override void MarkDirty(){
  // Replaces the mask with 0x1f, so a later Dirty write includes dn, rn, status, every extra
  // property and tnTrigSchedPName, but still none of the attributes that need All.
  dirtyMask0 = FLD_MASK0;
}

/// <summary>
/// Appends straight to the child list without setting the child's parent.
/// </summary>
public void AddChild (ManagedObject mo) {
   child.Add(mo);
}


public override void WriteXml(XmlWriter w , WriteXmlOption option = WriteXmlOption.All)
{
 	WriteXml(w, "maintRsPolCtrlrScheduler", option);
}

public override void WriteXml(XmlWriter w ,string localName, WriteXmlOption option = WriteXmlOption.All)
{
    // A Dirty write of an object that IsDirty reports clean emits nothing, children included.
    if((option == WriteXmlOption.Dirty) && !IsDirty())
        return;

    w.WriteStartElement(localName);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", childAction);
    // Conditions of the form option != Dirty || bit write the attribute for every option except
    // Dirty, and under Dirty only when that bit is set; all other attributes need All. Example:
    // with dirtyMask0 equal to 0x10 after setting TnTrigSchedPName, and IsDirty true, a Dirty
    // write emits only tnTrigSchedPName and the children.
    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
        w.WriteAttributeString("dn", dn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("forceResolve", forceResolve);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("lcOwn", lcOwn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", modTs);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("monPolDn", monPolDn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("rType", rType);
    // With rn empty, dn uni/controller/ctrlrmaintpol/rspolCtrlrScheduler yields
    // rspolCtrlrScheduler, because the stripped prefix is the longest one ending in a slash
    // outside any square brackets.
    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("state", state);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("stateQual", stateQual);
    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
        w.WriteAttributeString("status", status);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("tCl", tCl);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("tContextDn", tContextDn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("tDn", tDn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("tRn", tRn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("tType", tType);
    if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNTRIGSCHEDPNAME) != 0u)
        w.WriteAttributeString("tnTrigSchedPName", tnTrigSchedPName);
    // Skipped when xtraProperty holds Uid, which happens when the loaded text failed to parse. For
    // example, uid 70000 overflows ToUInt16, lands in xtraProperty as Uid, and is written back as
    // uid by the loop below instead of the field's 0 being written here.
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
    // This single guard covers the whole loop, and each key's first letter is lowered, so an
    // unknown attribute fooBar stored as FooBar is written back as fooBar.
    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
    foreach( var key in xtraProperty.Keys)
    {
        w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
    }

    // Children are written inside this element after all its attributes, with the same option.
    childWriteXml(w, option);
    w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
    // Must be read before moving onto attributes, because on an attribute node IsEmptyElement
    // reports false.
    var isEmptyElm = r.IsEmptyElement;
    // The same handle is passed unchanged to every child loaded below.
    SetHandle(Acihandle);
    while(r.MoveToNextAttribute())
    {
        try
        {
            // Known attributes go straight into fields, bypassing the TnTrigSchedPName setter's
            // validation and dirty bit and any check against the metadata.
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
                    // Derived from dn only if the dn attribute came earlier in the element;
                    // otherwise rn keeps the empty text.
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
                case "tnTrigSchedPName":
                    this.tnTrigSchedPName = r.Value;
                    break;
                case "uid":
                    // Throws on text that is not an integer from 0 to 65535; the catch then keeps
                    // the raw text under Uid while the field keeps its earlier value.
                    this.uid = XmlConvert.ToUInt16(r.Value);
                    break;
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
        }
        catch(Exception)
        {
            // The raw value is stored under its capitalised name.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }
    // An empty element has no content or end tag, so reading on would consume nodes that belong to
    // the parent.
    if(isEmptyElm) return;
    // Reads until this element's end tag, skipping text, comments and any other non-element nodes.
    while(r.Read())
    {
        if(r.NodeType == XmlNodeType.EndElement)
            return;
        if(r.NodeType != XmlNodeType.Element)
            continue;

        // Each child element becomes an object chosen by its tag name and is added to child before
        // it loads. It then reads its own subtree from the same reader and must stop at its own
        // end, so that the next EndElement seen here closes this element.
        AciBase childMo = ClassFactory.CreateObject(r.Name);
        child.Add(childMo);
        childMo.LoadFromXml(r, Acihandle);
    }
}
public string MakePDn() {
    // Returns the fixed parent DN; with no placeholders, the format string comes back unchanged.
    return System.String.Format("uni/controller/ctrlrmaintpol");
}


}
}
