namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using System.Linq;

/// <summary>
/// Class representing an Aci %VnsRsFolderInstToMFolder for APIC-DC
/// </summary>
/// <remarks>
/// Create multiple instances to configure and refer to multiple objects of same class 
/// Changes are not reflected with the APIC until we call the Commit() method
/// To configure your settings use configuration classes and to request them use Managed Object classes
/// </remarks>
  
public class VnsRsFolderInstToMFolder : ManagedObject  {
    /// <summary>
    /// Constructor to intialize the %VnsRsFolderInstToMFolder object  
    /// </summary> 
    public VnsRsFolderInstToMFolder() {
    }
    /// <summary>
    /// Constructor to intialize the %VnsRsFolderInstToMFolder object with its parent object 
    /// Intialize this object and add to its parent's child list
    /// </summary>
    public VnsRsFolderInstToMFolder(ManagedObject pMo) {
        // The parent link is set before this object joins the parent's child list, so the parent
        // already sees a fully linked child.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// A constructor with keys of a given class 
    /// </summary>
    public VnsRsFolderInstToMFolder(ManagedObject pMo, string tDn) {   
        // Same registration as the one-argument constructor, then the naming key is stored.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        // This assigns the field directly, bypassing the TDn setter, so the tDn dirty bit (0x10)
        // is not set here. MarkDirty or the setter must set it before a Dirty-mode write.
        this.tDn = (string)tDn;
    }
    /// <summary>
    /// Mark this object's property dirty
    /// </summary>
    public override void MarkDirty() {
        // This sets all five tracked bits at once, so a Dirty-mode write then emits dn (0x1), rn
        // (0x2), status (0x4), extra properties (0x8) and tDn (0x10).
        dirtyMask0 = FLD_MASK0;
    }

//Property Properties and instance fields
#region Properties
    private string forceResolve;
    private string monPolDn;
    private string rType;
    private string lcOwn;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;
    private string modTs;
    /// <summary>
    /// A 16-bit value, so it holds 0 to 65535. A larger or non-numeric "uid" attribute fails in
    /// LoadFromXml and is kept as an extra property instead.
    /// </summary>
    private ushort uid;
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
     /// Get monPolDn of Method. (Represents the distinguished name of the monitoring policy associated with this managed object.)
     /// </summary>
     public string MonPolDn {
        get {
             return monPolDn; 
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
     /// Get  rn and tDn of Method. (The target of the relation.)
     /// </summary>
     public string TDn {
        get {
             return tDn; 
        }
        set {
            // Setting bit 0x10 is what makes a Dirty-mode WriteXml include the new target. Without
            // it, a changed tDn would be left out of the write.
            dirtyMask0 |= FLD_MASK0_TDN;
            tDn = (string)value; 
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

     /// <summary>
     /// Get uid of Method. (A canonical integer identifier of the reffered target. That is, another integer identifier via which target can also be referred.)
     /// </summary>
     public ushort Uid {
        get {
             return uid; 
        }
    }

#endregion

#region Comparator
    private static Dictionary<string, int> keyLenComparator;
#endregion


    /// <summary>
    /// This must match the (dirtyMask0 &amp; 0x10) test in WriteXml and stay inside FLD_MASK0.
    /// </summary>
    const uint FLD_MASK0_TDN = 0x10u;
    /// <summary>
    /// This is the union of the five per-field bits used in WriteXml: 0x1 + 0x2 + 0x4 + 0x8 + 0x10
    /// = 0x1f.
    /// </summary>
    const uint FLD_MASK0 = 0x1fu;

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

    /// <summary> MonPolDn property information.<br/>
    /// (Represents the distinguished name of the monitoring policy associated with this managed object.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: 0</li>
    /// <li>Max: 256</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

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
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsMFolder" }, new string[]{ "0-4294967295" });

    /// <summary> TDn property information.<br/>
    /// (The target of the relation.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: Naming</li>
    /// <li>Min: 0</li>
    /// <li>Max: 256</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

    /// <summary> TType property information.<br/>
    /// (Either of the following types: <b>name</b>, <b>all</b>:<br><b>name</b> - Relation target type is only by name.<br><b>mo</b> - Mo type target.<br><b>all</b> - Both targets name and all.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[]{ "0-4294967295" });

    /// <summary> Uid property information.<br/>
    /// (A canonical integer identifier of the reffered target. That is, another integer identifier via which target can also be referred.)
    /// <ul><li>ApicSpecific: False</li>
    /// <li>Access: ReadOnly</li>
    /// <li>Min: None</li>
    /// <li>Max: None</li>
    /// <li>UnitsInfo: 0-4294967295</li>
    /// <li>RNs: </ul></summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{ "0-4294967295" });

    /// <summary>
    /// Distinguished Name Structure Of %VnsRsFolderInstToMFolder-[dn] = |vnsRsFolderInstToMFolder|vnsRsFolderInstToMFolder-[TDn]|
    /// </summary>

/// <summary>
/// ACI MO: vnsRsFolderInstToMFolder information.<br/>
/// <ul><li>Documentation:  Representation of relation between tenant network profile template and monitoring policy.</li>
/// <li>VarName: vnsRsFolderInstToMFolder</li>
/// <li>RnFmt: rsfolderInstToMFolder-{[TDn]}</li>
/// <li>Version: 102j</li>
/// <li>AccessPrivileges: admin,nw-svc-device,nw-svc-policy</li>
/// <li>xCont: FaultCounts,FaultInst,HealthInst</li>
/// <li>AccessType: Input/Output</li>
/// </ul>
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta(
"VnsRsFolderInstToMFolder",
"vnsRsFolderInstToMFolder",
"rsfolderInstToMFolder-{[TDn]}",
_VersionMeta.Version102j,
AciMoMeta.AccessType.InputOutput,
new string[] {  "FaultCounts", "FaultInst", "HealthInst" },
new string[] { "admin", "nw-svc-device", "nw-svc-policy" },
new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });
#endregion

    /// <summary>
    /// The cast requires mo to derive from AciBase, or it throws InvalidCastException. No duplicate
    /// check is made, so adding the same object twice lists it twice.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// This writes under the element name "vnsRsFolderInstToMFolder", the class name LoadFromXml
    /// input is produced from.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsRsFolderInstToMFolder", option);
    }

    /// <summary>
    /// In All mode every attribute is written. In Dirty mode only attributes whose dirty bit is set
    /// are written, plus the children. A clean object in Dirty mode writes nothing, not even an
    /// empty element.
    /// </summary>
    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
        // Returning before WriteStartElement keeps unchanged objects out of a change set entirely.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Read-only fields such as childAction are written only in All mode, because Dirty mode
        // carries only values the client may send back.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        // dn is also written in any mode other than Dirty. In Dirty mode it needs bit 0x1.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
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
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
            // When rn is empty but dn is known, rn becomes the text after the last '/' of dn. For
            // example, dn "a/b/c" gives rn "c". If both are empty, rn is written as is.
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
        }
        // status carries the change verb. StatusMeta allows up to three of created, modified and
        // deleted, comma-separated.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl);
        }
        // tDn is the naming key. This bit is the one set by the TDn setter.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
            w.WriteAttributeString("tDn", tDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            // XmlConvert gives a culture-independent number string, so the value parses back with
            // XmlConvert.ToUInt16 in LoadFromXml.
            w.WriteAttributeString("uid", XmlConvert.ToString((UInt16)uid));
        }
        // Attributes the class did not recognise on load are written back unchanged, with the
        // first letter lowered to restore the wire name.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
            foreach (string xprop in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(xprop), xtraProperty[xprop]);
            }
        }
        // Children are written inside this element before it is closed. In Dirty mode the same
        // option is passed down to them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// This reads this element's attributes into fields and then its child elements into new
    /// objects. The reader must be positioned on this element's start tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // This must be read before MoveToNextAttribute. Once the reader sits on an attribute,
        // IsEmptyElement no longer describes the element.
        bool wasEmpty = r.IsEmptyElement;
        // The handle is stored before children are built, and the same handle is passed to each
        // child's LoadFromXml.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try {
                // Attribute names are matched case-sensitively, so any other spelling falls to the
                // default branch.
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
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // This depends on attribute order. rn is derived from dn only if the dn
                        // attribute came earlier. If rn comes first while dn is still unset, an
                        // empty rn stays empty.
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
                    case "uid":
                        // This throws on text outside 0 to 65535 or on non-numeric text. The catch
                        // below then keeps the raw text as an extra property.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept, keyed with the first letter raised, so
                        // WriteXml can send them back.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;    
                }
            }
            catch (Exception) {
                // Any attribute whose conversion failed is stored raw under its capitalised name
                // instead of aborting the whole load.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading on would consume the
        // next sibling's nodes.
        if (wasEmpty) {
            return;
        }
        AciBase ac;
        //read child objects
        while (r.Read())
        {
            // The first end tag seen here is this element's own, because each child's LoadFromXml
            // consumes its own subtree up to its end tag.
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace and comment nodes between children are ignored.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }

            // The child type is chosen from the element name. The child is added before it loads,
            // so it appears in the list even if its own load throws.
            ac = ClassFactory.CreateObject(r.Name);
            child.Add(ac);
            ac.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Class name of a Mo to Make Aci distinguished name of the object 
    /// </summary>
    public override string MakeRn()  {
        string aRn;
        // This builds the relative name from tDn in brackets. For example, tDn "x" gives
        // "rsfolderInstToMFolder-[x]". A null tDn gives "rsfolderInstToMFolder-[]".
        aRn = "rsfolderInstToMFolder-[" + tDn + "]";
        return aRn;
    }

    public string MakePDn()  {
        string aPDn;
        // This always returns the literal text "None", whatever the object's state.
        aPDn = "None";
        return aPDn;

    }

} // end of VnsRsFolderInstToMFolder
} // end of namespace Calranex.Aci
