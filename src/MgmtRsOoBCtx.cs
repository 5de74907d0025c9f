/*
 * Holds the attributes of a relation object as strings and moves them between XML and memory.
 * LoadFromXml copies each attribute of the reader's current element into a field and keeps unknown
 * or failing attributes in xtraProperty. It then creates and loads one child object for each
 * nested element through ClassFactory. WriteXml emits the fields as attributes only for the All
 * option, and then lets childWriteXml write the children. The static meta objects describe each
 * property and the class. MarkDirty sets the dirty mask that a Dirty write checks before writing
 * anything.
 */
namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

///<summary>
/// <para><B>Managed Class for MgmtRsOoBCtx</B></para>
/// <para>VRF attached to an out-of-band contract.</para>
/// <para>Target Relations:<br/>
/// &nbsp&nbsp&nbsp&nbsp<see cref="Calranex.Aci.FvCtx">FvCtx</see><br/>
/// &nbsp&nbsp&nbsp&nbsp<see cref="Calranex.Aci.VzOOBBrCP">VzOOBBrCP</see></para>
/// <para>Containment Hierarchy:<br/>
/// &nbsp&nbsp&nbsp&nbsp<see cref="Calranex.Aci.TenantDef">TenantDef</see><br/>
/// &nbsp&nbsp&nbsp&nbsp<see cref="Calranex.Aci.MgmtOoB">MgmtOoB</see></para>
/// <para>RN Format: rsooBCtx</para>
///</summary>
public class MgmtRsOoBCtx : ManagedObject {
    /// <summary>
    /// Leaves every field null until LoadFromXml fills them.
    /// </summary>
    public MgmtRsOoBCtx() {
    }

    /// <summary>
    /// Links the new object to pMo in both directions: the parent is recorded first, then the
    /// parent adds this object to its own children. pMo must not be null, because AddManagedObject
    /// is called on it.
    /// </summary>
    public MgmtRsOoBCtx(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns the whole mask instead of OR-ing bits, so the value becomes 15 (bits 1, 2, 4 and 8)
    /// whatever it held before.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

#region aci properties

    /// <summary>
    /// Like the fields below, this has a getter but no setter, so only this class can change it;
    /// the shown code assigns it only in LoadFromXml.
    /// </summary>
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

    /// <summary>
    /// Metadata marks this ReadWrite with a pattern of up to 64 letters, digits, dots, dashes or
    /// underscores. Values read from XML are stored as they come, without that check.
    /// </summary>
    private string tnFvCtxName;
    public string TnFvCtxName {
        get {
            return tnFvCtxName;
        }
    }

#endregion

#region Children management
///<summary>
///This method adds the child managed object to the list of children. It should only be used by the ACI framework, and not posted in the peers.
///</summary>
    public void AddChild(ManagedObject mo) {
        // Casts to AciBase before adding, so a ManagedObject that does not derive from AciBase
        // throws InvalidCastException and is not stored.
        child.Add((AciBase)mo);
    }
#endregion

#region Xml Related Operation
///<summary>
///This method is used to serilaized this MO into XML format to write out as the payload into a REST call
///</summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Passes this class's own element name, so both overloads share one body; callers who need
        // another tag call the second overload directly.
        WriteXml(w, "mgmtRsOoBCtx", option);
    }

///<summary>
///This method is used to serilaized this MO into XML format to write out as the payload into a REST call, with the given XML Tag name, which is used for overriding the default XML element (class)  name
///</summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode a clean object writes nothing, not even its element or its children; for
        // any other option the element is always written.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // Every attribute below is gated on All, so a Dirty write of a dirty object, or any other
        // option, produces an element with no attributes and only children inside it.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
        // When rn is empty but dn is set, rn is cut from dn: the pattern matches the longest
        // prefix that ends in a slash outside square brackets, and removes it. For dn
        // "uni/tn-a/rsooBCtx" the result is "rsooBCtx"; for "uni/tn-a/x-[p/q]" the slash inside
        // the brackets is skipped, giving "x-[p/q]".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
        if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tnFvCtxName", tnFvCtxName);
        childWriteXml(w, option);
        w.WriteEndElement();
    }

///<summary>
///This method is used to populate this MO from the XML payload of the REST response
///</summary>
    public override void LoadFromXml(XmlReader r,
                                     AciHandle Acihandle = null) {
        // Read before moving to the attributes, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element. A self-closing element is known here to
        // have no children.
        bool mayHaveChildren = !r.IsEmptyElement;
        SetHandle(Acihandle);
        // The switch keys on exact, case-sensitive attribute names, so "DN" or "Dn" falls to the
        // default branch.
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
                    case "rType" :
                              rType = r.Value;
                              break;
                    case "rn" :
                              // An empty rn falls back to the value cut from dn. That works only
                              // if dn came earlier in the attribute order; otherwise dn is still
                              // null and the empty string is kept.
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
                    case "tnFvCtxName" :
                              tnFvCtxName = r.Value;
                              break;
                    default :
                              // Unknown attribute names are kept with an upper-cased first letter,
                              // so they survive the read.
                              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                              break;
                }
            } catch {
                // Reached when a branch throws. Assigning through the indexer stores the value
                // under the same key the default branch uses, so a failing attribute is kept
                // rather than lost.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content, so returning here leaves the reader on its last
        // attribute for the caller to advance.
        if (!mayHaveChildren) {
            return;
        }
        // The first EndElement met at this level is this element's own closing tag. Each child
        // element is consumed up to its own end by its recursive LoadFromXml call, so a child's
        // end tag is never seen here.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name selects the concrete class. The object is added to the children
            // before it is loaded, so a load that throws leaves a partly filled child in the list.
            AciBase child0 = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(child0);
            // Passes the same handle down, so every object in the loaded tree gets the handle
            // given at the top.
            child0.LoadFromXml(r, Acihandle);
        }
    }
#endregion

    /// <summary>
    /// string.Format with no arguments returns the format text unchanged, so the result is the
    /// literal "None".
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

#region Static Meta
            /// <summary>
            /// Same four privilege names that are passed to Meta below.
            /// </summary>
            public static string[] AccessPrivilege = new string[] {"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"};
            /// <summary>
            /// All property metas here are ReadOnly except Status and TnFvCtxName, which are
            /// ReadWrite. LoadFromXml stores incoming values without checking them against these
            /// allowed-value lists or patterns.
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta( "ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta( "MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta( "RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta( "State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta( "StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
            /// <summary>
            /// The pattern accepts up to three comma-separated entries from created, modified and
            /// deleted, such as "created,modified". Reader and writer copy status as it is.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta( "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fvCtx","unspecified"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta( "TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta( "TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta( "TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TnFvCtxNameMeta = new AciPropertyMeta( "TnFvCtxName", "tnFvCtxName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\._a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Gives the class name, the XML element name and the fixed relative name rsooBCtx, and
            /// marks the class OutputOnly. It lists the class names FaultCounts, FaultInst and
            /// HealthInst, and the property metas above in declaration order.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta(
                     "MgmtRsOoBCtx",
                     "mgmtRsOoBCtx",
                     "rsooBCtx",
                     _VersionMeta.Version102j,
                     AciMoMeta.AccessType.OutputOnly,
                     new string[] {"FaultCounts","FaultInst","HealthInst"},
                     new string[] {"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"},
                     new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnFvCtxNameMeta});
#endregion

#region SetProperty
  /// <summary>
  /// There are no named cases, so every name, known or not, goes to xtraProperty. Convert.ToString
  /// turns a null value into an empty string, and any other value into its string form.
  /// </summary>
  public void SetProperty(string name, object value) {
   switch (name) {
    default:
      xtraProperty.Add(Utils.FirstCharUpper(name), Convert.ToString(value));
      break;
   }
  }
#endregion

#region Bit Masks Definitions
        private static Dictionary<string, int> fieldIndex;
        /// <summary>
        /// Fifteen is bits 1, 2, 4 and 8 together; MarkDirty uses it to flag everything at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
#endregion
}
}
