/*
 * Models one managed-object node that loads from and writes to XML, where Prio and TnVzBrCPName
 * can also be set in code. Each setter first checks the value against its RegularExpression
 * attribute, then records a bit in dirtyMask0. WriteXml with the Dirty option writes only the
 * attributes whose bits are set, so a change can be sent without the read-only fields. LoadFromXml
 * fills the fields from attributes, parses uid as a 16-bit number and recurses into child
 * elements. MakeRn names the object from TnVzBrCPName, matching the Meta naming pattern.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class VzRsAnyToCons : ManagedObject {
    private string childAction;
    private string deplInfo;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string prio;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    private string tnVzBrCPName;
    /// <summary>
    /// A ushort, so loading accepts only 0 to 65535. Other text makes the parse throw, and the raw
    /// value lands in xtraProperty instead.
    /// </summary>
    private ushort uid;
    /// <summary>
    /// Bits 16 and 32 belong to the two settable properties. WriteXml uses the literal bits 1, 2, 4
    /// and 8 for dn, rn, status and the extra properties, and FLD_MASK0 = 63 covers all six.
    /// </summary>
    private const uint FLD_MASK0_PRIO = 16u;
    private const uint FLD_MASK0_TNVZBRCPNAME = 32u;
    private const uint FLD_MASK0 = 63u;

    public VzRsAnyToCons() {
    }

    public VzRsAnyToCons(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces the mask with all six bits. A later Dirty write then emits dn, rn, status, prio,
    /// tnVzBrCPName and the extra properties, but still none of the All-only fields.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    public string DeplInfo {
        get {
            return deplInfo;
        }
    }
    public string ForceResolve {
        get {
            return forceResolve;
        }
    }
    public string LcOwn {
        get {
            return lcOwn;
        }
    }
    public string ModTs {
        get {
            return modTs;
        }
    }
    public string MonPolDn {
        get {
            return monPolDn;
        }
    }
    /// <summary>
    /// Read by Validator in the setter below. Under DataAnnotations a null or empty value passes,
    /// so only non-empty text is held to the listed words.
    /// </summary>
    [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]

    public string Prio {
        get {
            return prio;
        }
        set {
            // Validation runs first and throws ValidationException on a mismatch, which leaves
            // both the field and the dirty bit as they were. For example, "level2" passes and
            // "high" throws.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prio"});
            // ORed in, so bits set earlier by the other setter or by MarkDirty survive.
            dirtyMask0 |= FLD_MASK0_PRIO;
            prio = value;
        }
    }

    public string RType {
        get {
            return rType;
        }
    }
    public string State {
        get {
            return state;
        }
    }
    public string StateQual {
        get {
            return stateQual;
        }
    }
    public string TCl {
        get {
            return tCl;
        }
    }
    public string TContextDn {
        get {
            return tContextDn;
        }
    }
    public string TDn {
        get {
            return tDn;
        }
    }
    public string TRn {
        get {
            return tRn;
        }
    }
    public string TType {
        get {
            return tType;
        }
    }
    /// <summary>
    /// Non-empty values must be 1 to 64 letters, digits or the listed punctuation. An empty or null
    /// value still passes, because DataAnnotations skips empties.
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]

    public string TnVzBrCPName {
        get {
            return tnVzBrCPName;
        }
        set {
            // Same order as Prio: validate, then set bit 32, then store. The value also feeds
            // MakeRn.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnVzBrCPName"});
            dirtyMask0 |= FLD_MASK0_TNVZBRCPNAME;
            tnVzBrCPName = value;
        }
    }

    public ushort Uid {
        get {
            return uid;
        }
    }

    public void AddChild(ManagedObject mo) {
        child.Add((AciBase) mo);
    }

    public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) {
        WriteXml( w, "vzRsAnyToCons", option );
    }

    public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) {
        // A clean object written with Dirty produces nothing, not even its children.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("deplInfo", deplInfo);
        // The bit-gated attributes (dn, prio, rn, status, tnVzBrCPName and the extra properties)
        // are written for any option other than Dirty. Under Dirty they are written only when
        // their bit is set, while every other attribute needs All. For example, with only bit 16
        // set, a Dirty write yields an element holding just prio plus its children's output.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0) w.WriteAttributeString("prio", prio);
        if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
            // Same derivation as on load: with rn empty, dn minus everything up to its last slash
            // outside square brackets.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)?((string.IsNullOrEmpty(dn))?"":(Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""))):(rn));
        }
        if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
        if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVZBRCPNAME) != 0) w.WriteAttributeString("tnVzBrCPName", tnVzBrCPName);
        // uid is skipped when a Uid extra property exists, which happens when its text failed to
        // parse on load. The loop below then writes that raw text instead, so the attribute still
        // appears exactly once.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
            // Names are written with their first letter lowered through FirstCharLower, pairing
            // with the FirstCharUpper used when they were stored.
            foreach(string propertyName in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(propertyName), xtraProperty[propertyName]);
            }
        }
        // Children come after every attribute, because XmlWriter accepts attributes only before an
        // element has content.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before moving to attributes, since IsEmptyElement reads false on an attribute
        // node.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "deplInfo":
                        deplInfo = r.Value;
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
                    case "prio":
                        prio = r.Value;
                        break;
                    case "rType":
                        rType = r.Value;
                        break;
                    case "rn":
                        // An empty rn falls back to dn only if dn was read earlier among the
                        // attributes; otherwise it becomes "".
                        rn = string.IsNullOrEmpty(r.Value)?((string.IsNullOrEmpty(dn))?"":(Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""))):(r.Value);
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
                    case "tnVzBrCPName":
                        tnVzBrCPName = r.Value;
                        break;
                    case "uid":
                        // Throws on empty, non-numeric or out-of-range text such as "70000". The
                        // catch then keeps the raw string under Uid, and uid stays at its previous
                        // value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Besides failed parsing, this also catches the duplicate-key exception from Add
                // in the default case, in which case the later value replaces the earlier one.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if (isEmptyElement) return;
        // Each child consumes its own subtree through its end tag, so the first EndElement seen
        // here closes this element. Text and other non-element nodes are skipped.
        while (r.Read()) {
            if ( r.NodeType == XmlNodeType.EndElement ) return;
            if ( r.NodeType != XmlNodeType.Element ) continue;
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // Builds the relative name from the target name: tnVzBrCPName "web" gives
        // "rsanyToCons-web", and a null value gives "rsanyToCons-".
        return string.Format("rsanyToCons-{0}", tnVzBrCPName);
    }

    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// The same two privileges as in the Meta entry below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-l3"};

    public static readonly AciPropertyMeta DeplInfoMeta = new AciPropertyMeta("DeplInfo", "deplInfo", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), @"((None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider),){0,4}(None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,default(uint?), null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), null, new string[] {"defaultValue", "unspecified", "vzBrCP"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The only entry marked Naming. Its pattern matches the setter's attribute without the
    /// anchors, and it is the value MakeRn and the Meta pattern key on.
    /// </summary>
    public static readonly AciPropertyMeta TnVzBrCPNameMeta = new AciPropertyMeta("TnVzBrCPName", "tnVzBrCPName", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,default(uint?), @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Marked InputOutput, unlike an OutputOnly class. Its naming pattern
    /// rsanyToCons-{tnVzBrCPName} has to stay in step with MakeRn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRsAnyToCons", "vzRsAnyToCons", "rsanyToCons-{tnVzBrCPName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst", "VzCollectionCont", "VzConsLbl", "VzConsSubjLbl"}, new string[] {"admin", "tenant-connectivity-l3"} ,new AciPropertyMeta[] {DeplInfoMeta,DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,PrioMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnVzBrCPNameMeta,UidMeta});
}
}
