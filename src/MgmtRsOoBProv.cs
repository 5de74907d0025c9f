/*
 * Holds a relation object named by a contract name and moves it between XML and memory, tracking
 * changes per field for partial writes. Prio and TnVzOOBBrCPName are the only settable properties:
 * each checks the value against its RegularExpression attribute, then ORs its own bit into
 * dirtyMask0. WriteXml writes every attribute for any option other than Dirty; for Dirty it writes
 * only attributes whose bits are set, so changing one property yields a small payload. LoadFromXml
 * fills the fields from attributes, parses uid, keeps unknown or failing attributes in
 * xtraProperty and loads nested elements through ClassFactory.
 */
namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

///<summary>
/// <para><B>Managed Class for MgmtRsOoBProv</B></para>
/// <para>The granted contract attachment where this VRF is the provider.</para>
/// <para>Target Relations:<br/>
/// &nbsp&nbsp&nbsp&nbsp<see cref="Calranex.Aci.VzOOBBrCP">VzOOBBrCP</see></para>
/// <para>Containment Hierarchy:<br/>
/// &nbsp&nbsp&nbsp&nbsp<see cref="Calranex.Aci.TenantDef">TenantDef</see><br/>
/// &nbsp&nbsp&nbsp&nbsp<see cref="Calranex.Aci.MgmtOoB">MgmtOoB</see></para>
/// <para>RN Format: rsooBProv-[{@link Calranex.Aci.MgmtRsOoBProv.TnVzOOBBrCPName TnVzOOBBrCPName}]</para>
///</summary>
public class MgmtRsOoBProv : ManagedObject {
    /// <summary>
    /// For tnVzOOBBrCPName "web" this returns "rsooBProv-web". A null name formats as an empty
    /// string, giving "rsooBProv-".
    /// </summary>
    public override string MakeRn() {
        return string.Format("rsooBProv-{0}", tnVzOOBBrCPName);
    }
    public MgmtRsOoBProv() {
    }

    /// <summary>
    /// Records pMo as the parent, then registers this object among pMo's children. pMo must be
    /// non-null, because AddManagedObject is called on it.
    /// </summary>
    public MgmtRsOoBProv(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces the mask with 63, which turns on bits 1 (dn), 2 (rn), 4 (status), 8 (extra
    /// properties), 16 (prio) and 32 (name). A Dirty write then emits every one of those
    /// attributes.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

#region aci properties

    private string childAction;
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    private string forceResolve;
    public string ForceResolve {
        get {
            return forceResolve;
        }
    }

    private string lcOwn;
    public string LcOwn {
        get {
            return lcOwn;
        }
    }

    private string modTs;
    public string ModTs {
        get {
            return modTs;
        }
    }

    private string monPolDn;
    public string MonPolDn {
        get {
            return monPolDn;
        }
    }

    private string prio;
    /// <summary>
    /// The attribute takes effect only through the explicit Validator call in the setter; values
    /// that LoadFromXml assigns to the field bypass it.
    /// </summary>
    [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
    public string Prio {
        get {
            return prio;
        } set {
            // Validation runs first, so a rejected value throws ValidationException before the
            // dirty bit or the field changes. "level1" passes and "level4" throws.
            // RegularExpressionAttribute treats null and "" as valid, so both are accepted.
            Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Prio"});
            // ORs in bit 16 and keeps the other bits; assigning the current value again still
            // marks prio dirty.
            dirtyMask0 |= FLD_MASK0_PRIO;
            prio = value;
        }
    }

    private string rType;
    public string RType {
        get {
            return rType;
        }
    }

    private string state;
    public string State {
        get {
            return state;
        }
    }

    private string stateQual;
    public string StateQual {
        get {
            return stateQual;
        }
    }

    private string tCl;
    public string TCl {
        get {
            return tCl;
        }
    }

    private string tContextDn;
    public string TContextDn {
        get {
            return tContextDn;
        }
    }

    private string tDn;
    public string TDn {
        get {
            return tDn;
        }
    }

    private string tRn;
    public string TRn {
        get {
            return tRn;
        }
    }

    private string tType;
    public string TType {
        get {
            return tType;
        }
    }

    private string tnVzOOBBrCPName;
    /// <summary>
    /// Allows one to 64 letters, digits, dots, colons, dashes or underscores, for example
    /// "oob-default" or "a:b"; a space or slash is rejected.
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string TnVzOOBBrCPName {
        get {
            return tnVzOOBBrCPName;
        } set {
            // A rejected name throws before the bit or the field changes. Null and "" pass,
            // because RegularExpressionAttribute does not check them.
            Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "TnVzOOBBrCPName"});
            // Bit 32 lets a Dirty write carry the name; the same field feeds MakeRn.
            dirtyMask0 |= FLD_MASK0_TNVZOOBBRCPNAME;
            tnVzOOBBrCPName = value;
        }
    }

    private string triggerSt;
    public string TriggerSt {
        get {
            return triggerSt;
        }
    }

    /// <summary>
    /// Parsed from the uid attribute as an unsigned 16-bit number. Text that is not a number, or is
    /// outside 0 to 65535, ends in the catch block and is stored in xtraProperty, while this field
    /// keeps its earlier value (0 if never set).
    /// </summary>
    private ushort uid;
    public ushort Uid {
        get {
            return uid;
        }
    }

#endregion

#region Children management
///<summary>
///This method adds the child managed object to the list of children. It should only be used by the ACI framework, and not posted in the peers.
///</summary>
    public void AddChild(ManagedObject mo) {
        // The cast to AciBase throws InvalidCastException for a ManagedObject that does not derive
        // from AciBase, and nothing is added.
        child.Add((AciBase)mo);
    }
#endregion

#region Xml Related Operation
///<summary>
///This method is used to serilaized this MO into XML format to write out as the payload into a REST call
///</summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "mgmtRsOoBProv", option);
    }

///<summary>
///This method is used to serilaized this MO into XML format to write out as the payload into a REST call, with the given XML Tag name, which is used for overriding the default XML element (class)  name
///</summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A Dirty write of a clean object produces no element at all. Any other option always
        // writes the element.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        // Mask bits are tested by value here: 1 for dn, 2 for rn, 4 for status and 8 for extra
        // properties, next to the named bits 16 and 32. For example, after only Prio = "level1"
        // the mask is 16, so a Dirty write of a dirty object emits prio alone plus children.
        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_PRIO) != 0) w.WriteAttributeString("prio", prio);
        if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
        // If rn is empty but dn is set, everything up to the last slash outside square brackets is
        // cut from dn. "uni/tn-a/rsooBProv-[x/y]" keeps "rsooBProv-[x/y]", because the slash
        // between x and y sits inside brackets.
        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
        if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_TNVZOOBBRCPNAME) != 0) w.WriteAttributeString("tnVzOOBBrCPName", tnVzOOBBrCPName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("triggerSt", triggerSt);
        // If uid failed to parse, its text sits in xtraProperty under "Uid", and the loop below
        // writes it through Utils.FirstCharLower. Skipping the typed field then keeps uid from
        // being written twice on one element, which XmlWriter rejects. A parsed value such as 42
        // is written as "42".
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString((ushort)(uid)));
        // Extra properties are written as a group: any option other than Dirty, or bit 8, emits
        // all of them.
        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 8u) != 0) {
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

///<summary>
///This method is used to populate this MO from the XML payload of the REST response
///</summary>
    public override void LoadFromXml(XmlReader r,
                                     AciHandle Acihandle = null) {
        // Captured before the attribute walk, because IsEmptyElement stops describing the element
        // once the reader moves onto an attribute.
        bool mayHaveChildren = !r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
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
                    case "monPolDn" :
                              monPolDn = r.Value;
                              break;
                    case "prio" :
                              prio = r.Value;
                              break;
                    case "rType" :
                              rType = r.Value;
                              break;
                    case "rn" :
                              // The fallback to dn works only when dn appeared earlier among the
                              // attributes; otherwise the empty rn is kept.
                              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tContextDn" :
                              tContextDn = r.Value;
                              break;
                    case "tDn" :
                              tDn = r.Value;
                              break;
                    case "tRn" :
                              tRn = r.Value;
                              break;
                    case "tType" :
                              tType = r.Value;
                              break;
                    case "tnVzOOBBrCPName" :
                              tnVzOOBBrCPName = r.Value;
                              break;
                    case "triggerSt" :
                              triggerSt = r.Value;
                              break;
                    case "uid" :
                              // "42" becomes 42, while "-1", "70000" or "abc" throws and the catch
                              // block below keeps the text.
                              uid = XmlConvert.ToUInt16(r.Value);
                              break;
                    default :
                              // The key comes from Utils.FirstCharUpper; WriteXml rebuilds the
                              // attribute name with Utils.FirstCharLower.
                              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                              break;
                }
            } catch {
                // Catches parse failures such as a bad uid.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children, so the reader is left on its last attribute for
        // the caller.
        if (!mayHaveChildren) {
            return;
        }
        // Stops at the first EndElement at this level, this element's own closing tag; each child
        // consumes its own subtree in its recursive LoadFromXml call. Non-element nodes such as
        // whitespace are skipped.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name selects the class. The child joins the list before it is loaded, so
            // a failing load leaves it partly filled.
            AciBase child0 = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(child0);
            child0.LoadFromXml(r, Acihandle);
        }
    }
#endregion

    /// <summary>
    /// string.Format without arguments returns its text as given, so the result is the literal
    /// "None".
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

#region Static Meta
            public static string[] AccessPrivilege = new string[] {"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"};
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta( "ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta( "MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Allowed values match the Prio setter's pattern, and Prio is ReadWrite like Status.
            /// </summary>
            public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta( "Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","level1","level2","level3","unspecified"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta( "RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta( "State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta( "StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta( "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vzOOBBrCP"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta( "TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta( "TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta( "TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
            /// <summary>
            /// Naming access matches the placeholder in the class RN format below. The pattern
            /// equals the setter's attribute without the anchors.
            /// </summary>
            public static readonly AciPropertyMeta TnVzOOBBrCPNameMeta = new AciPropertyMeta( "TnVzOOBBrCPName", "tnVzOOBBrCPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta( "TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","not_triggerable","triggerable"}, new string[] {"0-4294967295"});
            /// <summary>
            /// The only property typed ushort; the rest are strings.
            /// </summary>
            public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta( "Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// The RN format "rsooBProv-{tnVzOOBBrCPName}" is built from the same field that MakeRn
            /// formats. The class is marked InputOutput and lists the class names FaultCounts,
            /// FaultInst, HealthInst and MgmtCollectionCont.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta(
                     "MgmtRsOoBProv",
                     "mgmtRsOoBProv",
                     "rsooBProv-{tnVzOOBBrCPName}",
                     _VersionMeta.Version102j,
                     AciMoMeta.AccessType.InputOutput,
                     new string[] {"FaultCounts","FaultInst","HealthInst","MgmtCollectionCont"},
                     new string[] {"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"},
                     new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,PrioMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnVzOOBBrCPNameMeta,TriggerStMeta,UidMeta});
#endregion

#region Bit Masks Definitions
        private static Dictionary<string, int> fieldIndex;
        /// <summary>
        /// Bits 16 and 32 belong to the two settable properties; the low bits 1, 2, 4 and 8 are
        /// tested by value in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_PRIO = (uint)16;
        private const uint FLD_MASK0_TNVZOOBBRCPNAME = (uint)32;
        /// <summary>
        /// 63 is 1 + 2 + 4 + 8 + 16 + 32, every bit tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = (uint)63;
#endregion
}
}
