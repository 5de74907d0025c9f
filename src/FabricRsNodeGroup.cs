/*
 * Holds the attributes of one fabricRsNodeGroup managed object, whose relative name embeds its
 * tDn. LoadFromXml fills the read-only fields from an XmlReader, keeps unknown or failing
 * attributes in xtraProperty, and recurses into child elements built by ClassFactory. WriteXml
 * writes attributes only under WriteXmlOption.All. For a dirty object under Dirty, it writes an
 * element without attributes that holds only the children's output. MakeRn builds the relative
 * name from tDn, and the static metadata marks tDn as the naming property.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// nodeGroup specifies nodes or a range of nodes where Target Policy needs to be applied
/// </summary>
public class FabricRsNodeGroup : ManagedObject {
    #region CONSTRUCTOR
    /// <summary>
    /// Leaves tDn null, so MakeRn gives "rsnodeGroup-[]" until a value is loaded.
    /// </summary>
    public FabricRsNodeGroup() {
    }

    /// <summary>
    /// The only place outside LoadFromXml that sets tDn, because no property in this class has a
    /// setter. Registration with pMo happens before tDn is stored.
    /// </summary>
    public FabricRsNodeGroup(ManagedObject pMo, string tDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    /// <summary>
    /// Same as the constructor above but without a target, so tDn stays null.
    /// </summary>
    public FabricRsNodeGroup(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    #endregion CONSTRUCTOR

    #region PROPERTIES
    /// <summary>
    /// Four dirty bits, 0x1 through 0x8, which together make 0xF. No field here has a bit of its
    /// own, and WriteXml tests no bit of the mask directly.
    /// </summary>
    const uint FLD_MASK0 = 0x0000000Fu;

    /// <summary>
    /// Sets all four bits at once and replaces any earlier mask.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    string childAction;
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    /// <summary>
    /// Like every string field here, set only by LoadFromXml.
    /// </summary>
    string deplSt;
    public string DeplSt { 
        get { 
            return deplSt;
        }
    }

    string forceResolve;
    public string ForceResolve { 
        get { 
            return forceResolve;
        }
    }

    string lcOwn;
    public string LcOwn { 
        get { 
            return lcOwn;
        }
    }

    string modTs;
    public string ModTs { 
        get { 
            return modTs;
        }
    }

    string monPolDn;
    public string MonPolDn { 
        get { 
            return monPolDn;
        }
    }

    string rType;
    public string RType { 
        get { 
            return rType;
        }
    }

    string state;
    public string State { 
        get { 
            return state;
        }
    }

    string stateQual;
    public string StateQual { 
        get { 
            return stateQual;
        }
    }

    string tCl;
    public string TCl { 
        get { 
            return tCl;
        }
    }

    /// <summary>
    /// The naming value that MakeRn places inside brackets.
    /// </summary>
    string tDn;
    public string TDn { 
        get { 
            return tDn;
        }
    }

    string tType;
    public string TType { 
        get { 
            return tType;
        }
    }

    #endregion PROPERTIES

    #region PUBLIC FUNCTIONS

    /// <summary>
    /// Adds mo to the inherited child list. The childWriteXml call in WriteXml later writes it out.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses the class's own XML element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fabricRsNodeGroup", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object in Dirty mode writes nothing. Any option other than All fails every
        // attribute test below, so at most an empty element wrapping the children's output is
        // written.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("deplSt", deplSt);
        // Unlike rn, dn is written as stored, with no fallback.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", forceResolve);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rType", rType);
        // An empty rn falls back to the text after the last '/' outside brackets in dn, for example
        // "uni/x/rsnodeGroup-[t]" gives "rsnodeGroup-[t]".
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", state);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", stateQual);
        // Like every other attribute here, status is written only under All.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);


        // Children are written inside this element with the same option before it closes.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured while the reader is still on the element, because after MoveToNextAttribute
        // IsEmptyElement reports false. A self-closing element has no children to load.
        bool contentFlag = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Handles attributes in document order, one switch case per known name.
        while (r.MoveToNextAttribute()) {
                try {
        switch(r.Name) {
        case "childAction":
            childAction = (string) r.Value;
            break;

        case "deplSt":
            deplSt = (string) r.Value;
            break;

        case "dn":
            dn = (string) r.Value;
            break;

        case "forceResolve":
            forceResolve = (string) r.Value;
            break;

        case "lcOwn":
            lcOwn = (string) r.Value;
            break;

        case "modTs":
            modTs = (string) r.Value;
            break;

        case "monPolDn":
            monPolDn = (string) r.Value;
            break;

        case "rType":
            rType = (string) r.Value;
            break;

        case "rn":
            // Rebuilds an empty rn from dn as WriteXml does, but only if the dn attribute was read
            // first. Otherwise rn stays empty until WriteXml derives it.
            rn = (string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/" , "") : r.Value;
            break;

        case "state":
            state = (string) r.Value;
            break;

        case "stateQual":
            stateQual = (string) r.Value;
            break;

        case "status":
            status = (string) r.Value;
            break;

        case "tCl":
            tCl = (string) r.Value;
            break;

        case "tDn":
            tDn = (string) r.Value;
            break;

        case "tType":
            tType = (string) r.Value;
            break;



        default:
            // Names without a case are kept as extra properties, keyed with the first letter
            // raised.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
        }

                } catch {
               // An exception in any case is caught here, and the raw value is stored by indexer
               // assignment so loading continues with the next attribute.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                }
   
    }
        // Stops after the attributes when the element was self-closing.
        if (contentFlag) return;

        // Each child's LoadFromXml consumes its own subtree, so the first EndElement met here
        // closes this element. Non-element nodes in between are skipped.
        while (r.Read()) {
             if (r.NodeType == XmlNodeType.EndElement) return;
             if (r.NodeType != XmlNodeType.Element) continue;
             
            // ClassFactory picks the child's class from the element name. The child joins the list
            // before it loads its own attributes and children.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }


    public override string MakeRn() {
        // Wraps tDn in brackets. For example, tDn "uni/fabric/grp-a" gives
        // "rsnodeGroup-[uni/fabric/grp-a]". The '/' inside those brackets is why the rn fallback
        // regex ignores slashes within [...].
        return string.Format("rsnodeGroup-[{0}]", tDn);
     }

     public string MakePDn() {
        // Returns the fixed text "None", whatever tDn holds.
        return string.Format("None");
     }     
    #endregion PUBLIC FUNCTIONS

    /// <summary>
    /// The same single privilege that is passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};
    /// <summary>
    /// Describes a comma-separated list of the named deployment states: up to eleven values each
    /// followed by a comma, then at most one more.
    /// </summary>
    public static readonly AciPropertyMeta DeplStMeta=new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta=new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta=new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"  ,"false"  ,"no"  ,"true"  ,"yes"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta=new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"  ,"implicit"  ,"local"  ,"policy"  ,"replica"  ,"resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue"  ,"never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta=new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta=new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"  ,"local"  ,"mo"  ,"service"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta=new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"  ,"formed"  ,"invalid-target"  ,"missing-target"  ,"unformed"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta=new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target"  ,"defaultValue"  ,"mismatch-target"  ,"none"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Lists the target class names allowed in tCl, alongside "unspecified" and "defaultValue".
    /// </summary>
    public static readonly AciPropertyMeta TClMeta=new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"conditionNodePolGrp"  ,"defaultValue"  ,"fabricNodeGrp"  ,"firmwareFwGrp"  ,"maintMaintGrp"  ,"unspecified"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The only property with Naming access. Its value fills the brackets in MakeRn and in Meta's
    /// rn pattern "rsnodeGroup-{[TDn]}".
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta=new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta=new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all"  ,"defaultValue"  ,"mo"  ,"name"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Marks the class OutputOnly and passes all fourteen property metas. It names
    /// FabricNodeGroupPolicy together with FaultCounts, FaultInst and HealthInst.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsNodeGroup", "fabricRsNodeGroup", "rsnodeGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FabricNodeGroupPolicy", "FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {DeplStMeta,DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
}
}
