namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using System.Linq;

/// <summary>
/// Class representing an Aci %VnsRsFunction for APIC-DC
/// </summary>
/// <remarks>
/// Create multiple instances to configure and refer to multiple objects of same class 
/// Changes are not reflected with the APIC until we call the Commit() method
/// To configure your settings use configuration classes and to request them use Managed Object classes
/// </remarks>
  
public class VnsRsFunction : ManagedObject  {
    /// <summary>
    /// Constructor to intialize the %VnsRsFunction object  
    /// </summary> 
    public VnsRsFunction() {
    }
    /// <summary>
    /// Constructor to intialize the %VnsRsFunction object with its parent object 
    /// Intialize this object and add to its parent's child list
    /// </summary>
    public VnsRsFunction(ManagedObject pMo) {
        // The parent link is set first, then the object is added to the parent's child list. This
        // class has no key constructor because its relative name is the fixed "rsfunction".
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    /// <summary>
    /// Mark this object's property dirty
    /// </summary>
    public override void MarkDirty() {
        // This sets bits 0x1 to 0x8. WriteXml for this class tests no bits, so in Dirty mode
        // marking only lets the element and its children be written.
        dirtyMask0 = FLD_MASK0;
    }

//Property Properties and instance fields
#region Properties
    private string forceResolve;
    private string rType;
    private string lcOwn;
    private string state;
    private string stateQual;
    private string tCl;
    /// <summary>
    /// This has no setter, so it is filled only by LoadFromXml.
    /// </summary>
    private string tDn;
    private string tType;
    private string modTs;
    private string childAction; 


    /// <summary>
    /// Get childAction of Method. (Target DN to which the MO is attached.)
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction; 
        }
    }

     /// <summary>
     /// Get forceResolve of Method. (A flag indicating whether the relation was created as part of creating containing mo or <br>by user external to system. The flag can take either of the following values:<br><b>false (default)</b> - If the config user or policy distribution created this managed object.<br><b>true</b> - If the APIC created this managed object to resolve reference.)
     /// </summary>
     public string ForceResolve {
        get {
             return forceResolve; 
        }
    }

     /// <summary>
     /// Get lcOwn of Method. (An indicator of who owns this managed object. <br>The owner can be local or policy. <br>An owner of local indicates the APIC is responsible for the policy object's life cycle, <br>policy indicates that policy distribution mechanism is authoritative for this policy object. <br>The system must ensure that the life cycle matches the owner. The lcOwn can take either of the following values:<br><b>local</b> - If the APIC created this managed object locally.<br><b>policy</b> - If the managed object is part of the expanded policy.<br><b>resolveOnBehalf</b> - If this policy held by other components in the system.<br><b>implicit</b> - If the APIC created this managed object on behalf of policy distribution mechanism and model subtree metadata.)
     /// </summary>
     public string LcOwn {
        get {
             return lcOwn; 
        }
    }

     /// <summary>
     /// Get modTs of Method. (A timestamp that identifies the time this managed object was last modified. The timestamp of the last modification of the MO or any of its properties, including configuration and operational state.)
     /// </summary>
     public string ModTs {
        get {
             return modTs; 
        }
    }

     /// <summary>
     /// Get rType of Method. (An indicator of the relationship type to a target MO. Either of mo (Default), Service, Local or Unknown<b>mo</b> - Normal managed object reference.<br><b>service</b> - Service to service dependency reference.<br><b>local</b> - Local reference.)
     /// </summary>
     public string RType {
        get {
             return rType; 
        }
    }

     /// <summary>
     /// Get state of Method. (The state of the relation target that are violated by the source object's current configuration. Either of the following values:<br><b>formed</b> - Relation to target MO is in place.<br><b>unformed</b> - Endpoints of the relation are not specified by the creator of source MO.<br><b>invalid-target</b> - Relation target that are violated by the source object's current configuration.<br><b>missing-target</b> - One or more endpoints of the relation do not point to existing managed object.)
     /// </summary>
     public string State {
        get {
             return state; 
        }
    }

     /// <summary>
     /// Get stateQual of Method. (A qualifier of the state that applies when the state is unformed (sub-states are relation-not-resolved and rn-not-set), or missing-target (sub-states are target-not-resolved, policy-not-resolved and nameContainer-not-resolved).<br><b>default-target</b> - Relation target has the same tenant as source MO does.<br><b>mismatch-target</b> - Relation target's tenant is different with the source MO.<br><b>none</b> - No qualifier is applicable. default value for state other than unformed and missing-target.)
     /// </summary>
     public string StateQual {
        get {
             return stateQual; 
        }
    }

     /// <summary>
     ///  rn and tDn of Method. (The target of the relation.)
     /// </summary>
     public string TDn {
        get {
             return tDn; 
        }
    }

     /// <summary>
     /// Get tCl of Method. (A target MO class to which the managed objects are referring. <br>The reference can be local to organization or policy defined in the policy repository.)
     /// </summary>
     public string TCl {
        get {
             return tCl; 
        }
    }

     /// <summary>
     /// Get tType of Method. (Either of the following types: <b>name</b>, <b>all</b>:<br><b>name</b> - Relation target type is only by name.<br><b>mo</b> - Mo type target.<br><b>all</b> - Both targets name and all.)
     /// </summary>
     public string TType {
        get {
             return tType; 
        }
    }

#endregion

#region Comparator
    private static Dictionary<string, int> keyLenComparator;
#endregion


    /// <summary>
    /// Four bits, 0x1 + 0x2 + 0x4 + 0x8 = 0x0f. There is no tDn bit here, unlike the folder
    /// relation's 0x1f.
    /// </summary>
    const uint FLD_MASK0 = 0x0fu;

// Property Meta Information

#region Meta
    public static String[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
    /// <summary> Dn property information.<br/>
    /// <br/>
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: 0</li>
    /// <li>Max: 256</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </li>
    /// </ul></summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

    /// <summary> ForceResolve property information.<br/>
    /// (A flag indicating whether the relation was created as part of creating containing mo or <br>by user external to system. The flag can take either of the following values:<br><b>false (default)</b> - If the config user or policy distribution created this managed object.<br><b>true</b> - If the APIC created this managed object to resolve reference.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });

    /// <summary> LcOwn property information.<br/>
    /// (An indicator of who owns this managed object. <br>The owner can be local or policy. <br>An owner of local indicates the APIC is responsible for the policy object's life cycle, <br>policy indicates that policy distribution mechanism is authoritative for this policy object. <br>The system must ensure that the life cycle matches the owner. The lcOwn can take either of the following values:<br><b>local</b> - If the APIC created this managed object locally.<br><b>policy</b> - If the managed object is part of the expanded policy.<br><b>resolveOnBehalf</b> - If this policy held by other components in the system.<br><b>implicit</b> - If the APIC created this managed object on behalf of policy distribution mechanism and model subtree metadata.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });

    /// <summary> ModTs property information.<br/>
    /// (A timestamp that identifies the time this managed object was last modified. The timestamp of the last modification of the MO or any of its properties, including configuration and operational state.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[]{ "0-4294967295" });

    /// <summary> RType property information.<br/>
    /// (An indicator of the relationship type to a target MO. Either of mo (Default), Service, Local or Unknown<b>mo</b> - Normal managed object reference.<br><b>service</b> - Service to service dependency reference.<br><b>local</b> - Local reference.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[]{ "0-4294967295" });

    /// <summary> Rn property information.<br/>
    /// <br/>
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: 0</li>
    /// <li>Max: 256</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </li>
    /// </ul></summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

    /// <summary> State property information.<br/>
    /// (The state of the relation target that are violated by the source object's current configuration. Either of the following values:<br><b>formed</b> - Relation to target MO is in place.<br><b>unformed</b> - Endpoints of the relation are not specified by the creator of source MO.<br><b>invalid-target</b> - Relation target that are violated by the source object's current configuration.<br><b>missing-target</b> - One or more endpoints of the relation do not point to existing managed object.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[]{ "0-4294967295" });

    /// <summary> StateQual property information.<br/>
    /// (A qualifier of the state that applies when the state is unformed (sub-states are relation-not-resolved and rn-not-set), or missing-target (sub-states are target-not-resolved, policy-not-resolved and nameContainer-not-resolved).<br><b>default-target</b> - Relation target has the same tenant as source MO does.<br><b>mismatch-target</b> - Relation target's tenant is different with the source MO.<br><b>none</b> - No qualifier is applicable. default value for state other than unformed and missing-target.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[]{ "0-4294967295" });

    /// <summary> Status property information.<br/>
    /// <br/>
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadWrite</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{ "0-4294967295" });

    /// <summary> TCl property information.<br/>
    /// (A target MO class to which the managed objects are referring. <br>The reference can be local to organization or policy defined in the policy repository.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsMFunc" }, new string[]{ "0-4294967295" });

    /// <summary> TDn property information.<br/>
    /// (The target of the relation.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadWrite</li>
    /// <li>Min: 0</li>
    /// <li>Max: 256</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

    /// <summary> TType property information.<br/>
    /// (Either of the following types: <b>name</b>, <b>all</b>:<br><b>name</b> - Relation target type is only by name.<br><b>mo</b> - Mo type target.<br><b>all</b> - Both targets name and all.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[]{ "0-4294967295" });

    /// <summary>
    /// Distinguished Name Structure Of %VnsRsFunction-[dn] = |vnsRsFunction|vnsRsFunction
    /// </summary>

/// <summary>
/// ACI MO: vnsRsFunction information.<br/>
/// <ul><li>Documentation:  Representation of relation between tenant network profile template and L4-7 deployment unit.  Used in Most Assignment.</li>
/// <li>VarName: vnsRsFunction</li>
/// <li>RnFmt: rsfunction</li>
/// <li>Version: 102j</li>
/// <li>AccessPrivileges: admin,nw-svc-device,nw-svc-policy</li>
/// <li>AccessType: Output-Only</li>
/// </ul>
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta(
"VnsRsFunction",
"vnsRsFunction",
"rsfunction",
_VersionMeta.Version102j,
AciMoMeta.AccessType.OutputOnly,
new string[] { },
new string[] { "admin", "nw-svc-device", "nw-svc-policy" },
new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
#endregion

    /// <summary>
    /// The cast requires an AciBase-derived object. Duplicates are not checked.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// This writes under the element name "vnsRsFunction".
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsRsFunction", option);
    }

    /// <summary>
    /// Every attribute here is written only in All mode, since Meta marks this class OutputOnly. A
    /// Dirty-mode write of a dirty object emits just the bare element and its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
        // Returning before WriteStartElement means an unchanged object produces no element at all.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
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
            // When rn is empty and dn is set, rn is taken from the text after the last '/' of dn.
            // For example, dn "p/rsfunction" gives "rsfunction".
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
        // The same option is passed to the children, so each one applies its own Dirty filtering.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// The reader must be on this element's start tag. On return it is on this element's end tag,
    /// or still on the start tag if the element is self-closing.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // This is captured before attribute traversal, because IsEmptyElement is only meaningful
        // while the reader is on the element node.
        bool wasEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try {
                switch (r.Name)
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
                        // This is order-dependent. rn can only be derived if the dn attribute
                        // preceded it.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unrecognised attributes are kept under a capitalised key.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;    
                }
            }
            catch (Exception) {
                // A failed assignment keeps the raw attribute text instead of ending the load.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no end tag to stop the child loop, so the method returns
        // here.
        if (wasEmpty) {
            return;
        }
        AciBase ac;
        //read child objects
        while (r.Read())
        {
            // Nested children consume their own end tags, so the first end tag reached is this
            // element's.
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }

            // The child is added to the list before loading its own attributes and subtree.
            ac = ClassFactory.CreateObject(r.Name);
            child.Add(ac);
            ac.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// The dictionary is created on first call and then shared by every instance, since the field
    /// is static.
    /// </summary>
    private static Dictionary<string, int> GetKeyLenComparator() {
        if (keyLenComparator == null) {
            keyLenComparator = new Dictionary<string, int>();

        }
        return keyLenComparator;
    }

    public string MakePDn()  {
        string aPDn;
        // This always returns the literal text "None".
        aPDn = "None";
        return aPDn;

    }

} // end of VnsRsFunction
} // end of namespace Calranex.Aci
