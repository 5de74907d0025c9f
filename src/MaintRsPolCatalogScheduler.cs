/*
 * Models a managed object under the parent DN uni/fabric/catmaintpol with ten string attributes.
 * LoadFromXml fills these attributes and getters expose them. LoadFromXml copies known XML
 * attributes into fields, keeps unknown or failing ones in xtraProperty, and recursively builds
 * child objects through ClassFactory. WriteXml serializes the fields and then the children. The
 * static metadata describes each attribute's XML name, access type and allowed values, while
 * MarkDirty and the Dirty option of WriteXml decide whether anything is written at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Every property here is get-only, so an instance's state comes from LoadFromXml or from
    /// ManagedObject members such as dn, rn and status.
    /// </summary>
    public class MaintRsPolCatalogScheduler : ManagedObject {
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

        /// <summary>
        /// Mask with the four low bits set; MarkDirty assigns it whole to dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Maps each property name to a position from 0 to 9, with ChildAction listed last at 9
        /// although its field is declared first.
        /// </summary>
        private static Dictionary<string, int> propertyIndexes =  new Dictionary<string, int>
{
   {"ForceResolve", 0},
   {"LcOwn", 1},
   {"ModTs", 2},
   {"RType", 3},
   {"State", 4},
   {"StateQual", 5},
   {"TCl", 6},
   {"TDn", 7},
   {"TType", 8},
   {"ChildAction", 9},
};


/// <summary>
/// Leaves every field null and the object attached to no parent.
/// </summary>
public MaintRsPolCatalogScheduler()
{
}

//This flag is set if we need to set the previously set attributes 
public override void MarkDirty(){
  // Assigns rather than OR-ing, so the mask becomes 0xf whatever bits were set before.
  dirtyMask0 = FLD_MASK0;
}

/// <summary>
/// Narrower access than the other getters, yet childAction is still read from and written to XML
/// like the public attributes.
/// </summary>
protected internal string ChildAction
{
    get
	{
        return this.childAction;
    }
}

// FQN: uni/fabric/catmaintpol/rspolCatalogScheduler
public MaintRsPolCatalogScheduler(ManagedObject pMo)
{
   // The parent is recorded first and then told to add this object, so the link exists in both
   // directions after construction.
   SetParentManagedObject(pMo);
   pMo.AddManagedObject(this);
}

/// <summary>
/// Holds the raw text of the forceResolve attribute; nothing checks it against the values listed in
/// ForceResolveMeta.
/// </summary>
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
/// <summary>
/// Allows a length of 0 to 256 and lists no enumerated values, unlike TCl and TType.
/// </summary>
public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}	);
///
/// Read-only property
///
public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta( "TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"}	);

/// <summary>
/// Class metadata with the rn prefix rspolCatalogScheduler, OutputOnly access, an empty first name
/// list, the same two privileges as AccessPrivilege, and twelve property metas: nine of this
/// class's fields (ChildAction has none) plus Dn, Rn and Status.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("MaintRsPolCatalogScheduler", "maintRsPolCatalogScheduler", "rspolCatalogScheduler", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
	}, new string[]{
      "admin",
      "fabric-protocol-util"
	}, new AciPropertyMeta[]{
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
    TTypeMeta
    }
);

public string TCl
{
    get
	{
        return this.tCl;
    }
}

public string TDn
{
    get
	{
        return this.tDn;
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
/// Appends straight to the child list without setting the child's parent, unlike the constructor
/// that takes a parent.
/// </summary>
public void AddChild (ManagedObject mo) {
   child.Add(mo);
}


/// <summary>
/// Uses this class's own XML element name as the tag.
/// </summary>
public override void WriteXml(XmlWriter w , WriteXmlOption option = WriteXmlOption.All)
{
 	WriteXml(w, "maintRsPolCatalogScheduler", option);
}

public override void WriteXml(XmlWriter w ,string localName, WriteXmlOption option = WriteXmlOption.All)
{
    // Under the Dirty option an object that IsDirty reports clean writes nothing at all, not even
    // its children.
    if((option == WriteXmlOption.Dirty) && !IsDirty())
        return;

    // Every attribute below is gated on option == All, so any other option that gets past the
    // check writes an element with no attributes, followed only by the children.
    w.WriteStartElement(localName);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", childAction);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("dn", dn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("forceResolve", forceResolve);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("lcOwn", lcOwn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", modTs);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("rType", rType);
    // When rn is empty but dn is set, rn is derived by stripping the longest dn prefix that ends
    // in a slash with balanced square brackets, so slashes inside a bracketed segment do not split
    // it: uni/fabric/catmaintpol/rspolCatalogScheduler gives rspolCatalogScheduler, and
    // uni/tn-a/rsx-[uni/b/c] gives rsx-[uni/b/c].
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("state", state);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("stateQual", stateQual);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("status", status);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("tCl", tCl);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("tDn", tDn);
    if(option == WriteXmlOption.All)
        w.WriteAttributeString("tType", tType);

    // Children are written inside this element after all its attributes, with the same option.
    childWriteXml(w, option);
    w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
    // Must be read before moving onto attributes, because once the reader sits on an attribute
    // node IsEmptyElement reports false.
    var isEmptyElm = r.IsEmptyElement;
    // The same handle is passed unchanged to every child loaded below.
    SetHandle(Acihandle);
    // Attributes are applied in document order, which matters for rn because it can only be
    // derived from a dn that was already read.
    while(r.MoveToNextAttribute())
    {
        try
        {
            // Known attributes are stored as raw strings with no check against the allowed values
            // or patterns in the metadata.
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
                case "rType":
                    this.rType = r.Value;
                    break;
                case "rn":
                    // Example: with dn uni/fabric/catmaintpol/rspolCatalogScheduler read first and
                    // rn empty, rn becomes rspolCatalogScheduler; if rn comes before dn, dn is
                    // still unset and rn stays empty.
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
                    // Unknown attributes are kept with a capitalised key.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
        }
        catch(Exception)
        {
            // A failed assignment falls back to storing the raw value.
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
        // it loads. It then reads its own subtree from the same reader, which must stop at that
        // child's end so that the next EndElement seen here is this element's.
        AciBase childMo = ClassFactory.CreateObject(r.Name);
        child.Add(childMo);
        childMo.LoadFromXml(r, Acihandle);
    }
}
/// <summary>
/// Returns the fixed parent DN; the format string has no placeholders, so it comes back unchanged.
/// </summary>
public string MakePDn() {
    return System.String.Format("uni/fabric/catmaintpol");
}


}
}
