/*
 * Holds the attributes of one fabricRsNodeCoreP managed object: many read-only strings, a ushort
 * uid and one writable name. LoadFromXml fills the fields from an XmlReader and puts unknown
 * attributes, or attributes that fail to parse, into xtraProperty. It then builds each child
 * element through ClassFactory and recurses into it. WriteXml writes the same fields back out, and
 * the option picks which ones appear: All writes every attribute, while Dirty writes only the
 * fields whose bit is set in dirtyMask0. Within this class, only MarkDirty and the
 * TnDbgexpCorePName setter set those bits. The static metadata at the end describes each
 * property's access, length limits and allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
/// <summary>
/// Used to specify a node policy for a node core.
/// </summary>
public class FabricRsNodeCoreP : ManagedObject {
    #region CONSTRUCTOR
    /// <summary>
    /// Creates an object with no parent link and no registration in a parent's children.
    /// </summary>
    public FabricRsNodeCoreP() {
    }

    /// <summary>
    /// Links the new object to pMo both ways: first the parent reference, then registration among
    /// pMo's children.
    /// </summary>
    public FabricRsNodeCoreP(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    #endregion CONSTRUCTOR

    #region PROPERTIES
    /// <summary>
    /// Dirty bit for tnDbgexpCorePName. In WriteXml, bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status
    /// and the extra attributes, so this is the fifth bit.
    /// </summary>
    const uint FLD_MASK0_TNDBGEXPCOREPNAME = 0x10u;
    /// <summary>
    /// All five dirty bits, 0x1 through 0x10, which together make 0x1F.
    /// </summary>
    const uint FLD_MASK0 = 0x0000001Fu;

    /// <summary>
    /// Assigns the mask rather than ORing into it, so a following Dirty write emits dn, rn, status,
    /// the name and every extra attribute.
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
    /// This field and the other string fields without a setter are filled only by LoadFromXml and
    /// written back only under WriteXmlOption.All.
    /// </summary>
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

    string tContextDn;
    public string TContextDn { 
        get { 
            return tContextDn;
        }
    }

    string tDn;
    public string TDn { 
        get { 
            return tDn;
        }
    }

    string tRn;
    public string TRn { 
        get { 
            return tRn;
        }
    }

    string tType;
    public string TType { 
        get { 
            return tType;
        }
    }

    string tnDbgexpCorePName;
    /// <summary>
    /// Allows 0 to 64 characters drawn from letters, digits, '-', '.', ':' and '_'. The empty
    /// string passes, and RegularExpressionAttribute also accepts null.
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
    public string TnDbgexpCorePName { 
        get { 
            return tnDbgexpCorePName;
        }
        set {
            // Validation comes first, so a rejected value leaves the field and the dirty mask
            // unchanged. For example, a 65-character value or a value containing a space makes
            // ValidateProperty throw ValidationException.
            Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "TnDbgexpCorePName"});
            // ORs in only this field's bit, so bits set earlier survive, and the next Dirty write
            // includes tnDbgexpCorePName.
            dirtyMask0 |= FLD_MASK0_TNDBGEXPCOREPNAME;
            tnDbgexpCorePName = value;
        }
    }

    /// <summary>
    /// Parsed with XmlConvert.ToUInt16 on load, so valid text is a whole number from 0 to 65535.
    /// </summary>
    ushort uid;
    public ushort Uid { 
        get { 
            return uid;
        }
    }

    #endregion PROPERTIES

    #region PUBLIC FUNCTIONS

    /// <summary>
    /// Appends mo to the inherited child list with no parent bookkeeping. The childWriteXml call in
    /// WriteXml later writes it out.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fabricRsNodeCoreP", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode a clean object writes nothing, not even an empty element, so its children
        // are skipped as well.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
        // Any option other than Dirty writes dn, and Dirty writes it only when bit 0x1 is set. The
        // same test with bits 0x2, 0x4, 0x10 and 0x8 gates rn, status, the name and the extra
        // attributes below.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000001u) != 0x00000000u))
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
        // An empty rn is derived from dn by deleting everything up to the last '/' that lies
        // outside square brackets. For example, "topology/pod-1/node-101/rsnodeCoreP" gives
        // "rsnodeCoreP", and a '/' inside "[...]" is kept. A dn with no such '/' is written
        // unchanged.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000002u) != 0x00000000u))
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", state);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", stateQual);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000004u) != 0x00000000u))
            w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tContextDn", tContextDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tRn", tRn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TNDBGEXPCOREPNAME) != 0x00000000u))
            w.WriteAttributeString("tnDbgexpCorePName", tnDbgexpCorePName);
        // Skipped when xtraProperty holds a "Uid" key, which leaves uid to the extra-attribute
        // loop below so it is not written twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        // Bit 0x8 covers every extra attribute at once. Each key is written with its first letter
        // lowered.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000008u) != 0x00000000u))
            foreach (var attr in xtraProperty.Keys)
                w.WriteAttributeString(Utils.FirstCharLower(attr), xtraProperty[attr]);


        // Children are written inside this element, before it closes, with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Read before moving to the attributes, because IsEmptyElement reports false once the
        // reader sits on an attribute. A self-closing element has no children to read.
        bool contentFlag = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attributes are handled in document order, which matters for the rn case below.
        while (r.MoveToNextAttribute()) {
                try {
        switch(r.Name) {
        case "childAction":
            childAction = (string) r.Value;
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
            // Derives an empty rn from dn as WriteXml does, but only if dn came earlier in the
            // attribute order. If dn comes later, rn stays empty here and WriteXml derives it when
            // writing.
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

        case "tContextDn":
            tContextDn = (string) r.Value;
            break;

        case "tDn":
            tDn = (string) r.Value;
            break;

        case "tRn":
            tRn = (string) r.Value;
            break;

        case "tType":
            tType = (string) r.Value;
            break;

        case "tnDbgexpCorePName":
            tnDbgexpCorePName = (string) r.Value;
            break;

        case "uid":
            // Throws on text that is not a whole number from 0 to 65535; for example, "70000"
            // overflows. The catch below then keeps the raw text.
            uid = XmlConvert.ToUInt16(r.Value);
            break;



        default:
            // Attribute names not matched above are kept as extra properties under the name with
            // its first letter raised.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
        }

                } catch {
               // Any exception in a case, such as a failed parse, lands here. The raw text is then
               // stored by indexer assignment, so one bad attribute does not abort the load.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                }
   
    }
        if (contentFlag) return;

        // Reads forward until this element's end tag. Each child's LoadFromXml consumes its own
        // subtree, so the first EndElement seen here belongs to this element.
        while (r.Read()) {
             if (r.NodeType == XmlNodeType.EndElement) return;
             // Skips text, whitespace and comment nodes between child elements.
             if (r.NodeType != XmlNodeType.Element) continue;
             
            // The element name picks the child's class. The child is added to the list before its
            // own attributes and children are loaded.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }


   public string MakePDn() {
        // Returns the fixed text "None", whatever the object's fields hold.
        return string.Format("None");
     }     
    #endregion PUBLIC FUNCTIONS

    /// <summary>
    /// The same privileges that are passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {"admin","fabric-equipment"};
    /// <summary>
    /// Of DnMeta through UidMeta, only StatusMeta and TnDbgexpCorePNameMeta are ReadWrite. Together
    /// with dn and rn, they are the properties WriteXml can emit in Dirty mode.
    /// </summary>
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
    public static readonly AciPropertyMeta TClMeta=new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dbgexpCoreP"  ,"defaultValue"  ,"unspecified"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TContextDnMeta=new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta=new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// TRn is the only field here allowed up to 512 characters; the DN and rn fields stop at 256.
    /// </summary>
    public static readonly AciPropertyMeta TRnMeta=new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta=new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all"  ,"defaultValue"  ,"mo"  ,"name"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The same character set and length as the attribute on TnDbgexpCorePName, written without the
    /// ^ and $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta TnDbgexpCorePNameMeta=new AciPropertyMeta("TnDbgexpCorePName", "tnDbgexpCorePName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta=new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Joins the class and element names, the rn pattern, the access type, the privileges and all
    /// seventeen property metas. The rn pattern "rsnodeCoreP" contains no placeholder for a
    /// property value.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsNodeCoreP", "fabricRsNodeCoreP", "rsnodeCoreP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin","fabric-equipment"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnDbgexpCorePNameMeta,UidMeta});
}
}
