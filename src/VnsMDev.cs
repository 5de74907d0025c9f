/*
 * Models a device description named by vendor, model and version, with validated settable fields
 * and per-field dirty tracking for partial XML writes. Each public setter validates its value
 * against the property's attribute, then sets one bit in dirtyMask0 and stores the value. WriteXml
 * under Dirty writes only attributes whose bits are set, and under All it writes every field,
 * including the read-only ones. LoadFromXml assigns fields directly from attributes, parses uid as
 * a 16-bit number and recursively builds children. MakeRn derives the name from the three naming
 * fields.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Calranex.Aci {
public class VnsMDev : ManagedObject {

    private string auditOnBusy;
    private string childAction;
    private string funcMask;
    private string lcOwn;
    private string modTs;
    private string model;
    private string monPolDn;
    private ushort uid;
    private string vendor;
    private string version;

    /// <summary>
    /// Each setter owns one bit from 4 to 8, above the four low bits that WriteXml reads for dn
    /// (1), rn (2), status (4) and extra properties (8); setting Model, for example, sets 0x40.
    /// </summary>
    private const uint FLD_MASK0_AUDITONBUSY = 0x01U << 4;
    private const uint FLD_MASK0_FUNCMASK = 0x01U << 5;
    private const uint FLD_MASK0_MODEL = 0x01U << 6;
    private const uint FLD_MASK0_VENDOR = 0x01U << 7;
    private const uint FLD_MASK0_VERSION = 0x01U << 8;
    /// <summary>
    /// 0x1ff sets bits 0 through 8, that is, the four base bits plus all five setter bits.
    /// </summary>
    private const uint FLD_MASK0 = 0x1ffU;

    public VnsMDev() {
    }

    public VnsMDev(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites the mask with every bit, so a Dirty write that follows includes every bit-gated
    /// attribute.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Only defaultValue, false, no, true or yes match; RegularExpression passes null and empty
    /// strings, so those can also be set.
    /// </summary>
    [RegularExpression("^(defaultValue|false|no|true|yes)$")]
    public string AuditOnBusy { get {
        return auditOnBusy;
    }

        set {
        // ValidateProperty throws ValidationException before the bit and the field change, so a
        // rejected value leaves both the mask and the old value as they were.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AuditOnBusy"});
        dirtyMask0 |= FLD_MASK0_AUDITONBUSY;
        auditOnBusy = value;
    }
    }

    protected internal string ChildAction {
        get { return childAction; }
    }

    /// <summary>
    /// Allows up to three comma-separated items from GoTo, defaultValue and GoThrough:
    /// "GoTo,GoThrough" passes, four items fail, and a trailing comma as in "GoTo," still matches.
    /// </summary>
    [RegularExpression("^((GoTo|defaultValue|GoThrough),){0,2}(GoTo|defaultValue|GoThrough){0,1}$")]
    public string FuncMask { get {
        return funcMask;
    }

        set {
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FuncMask"});
        dirtyMask0 |= FLD_MASK0_FUNCMASK;
        funcMask = value;
    }
    }

    public string LcOwn {
        get { return lcOwn; }
    }

    public string ModTs {
        get { return modTs; }
    }

    /// <summary>
    /// Allows 1 to 512 characters, so "" is rejected while null passes; the limits equal the 1 and
    /// 512 given in ModelMeta.
    /// </summary>
    [StringLength(512, MinimumLength=1)]
    public string Model { get {
        return model;
    }

        set {
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Model"});
        dirtyMask0 |= FLD_MASK0_MODEL;
        model = value;
    }
    }

    public string MonPolDn {
        get { return monPolDn; }
    }

    public ushort Uid {
        get { return uid; }
    }

    [StringLength(512, MinimumLength=1)]
    public string Vendor { get {
        return vendor;
    }

        set {
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Vendor"});
        dirtyMask0 |= FLD_MASK0_VENDOR;
        vendor = value;
    }
    }

    [StringLength(512, MinimumLength=1)]
    public string Version { get {
        return version;
    }

        set {
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Version"});
        dirtyMask0 |= FLD_MASK0_VERSION;
        version = value;
    }
    }

    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "vnsMDev", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under Dirty, an object that IsDirty reports clean writes nothing, children included.
        if (option == WriteXmlOption.Dirty && ! IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Settable fields are written under Dirty only when their bit is set, and always under any
        // other option; with only the vendor bit set, a Dirty write carries vendor but not
        // auditOnBusy.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUDITONBUSY) != 0) { w.WriteAttributeString("auditOnBusy", auditOnBusy); }
        // Read-only fields such as childAction appear only under All.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        // dn, rn and status use the literal base bits 1, 2 and 4, which only MarkDirty sets within
        // this class.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) { w.WriteAttributeString("dn", dn); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FUNCMASK) != 0) { w.WriteAttributeString("funcMask", funcMask); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0) { w.WriteAttributeString("model", model); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) { w.WriteAttributeString("status", status); }
        // uid is skipped when xtraProperty already holds a Uid entry, so the value is not written
        // both here and by the extra-property loop below.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0) { w.WriteAttributeString("vendor", vendor); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VERSION) != 0) { w.WriteAttributeString("version", version); }
        // Bit 8 gates all extra properties at once; each key is written under the name
        // Utils.FirstCharLower gives it.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);}}
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute walk, because the reader reports IsEmptyElement as false
        // once it sits on an attribute.
        bool WasEmptyElement = r.IsEmptyElement;

        SetHandle(Acihandle);

        // Attributes are assigned straight to the fields, bypassing the setters, so loaded values
        // are not validated and set no dirty bits.
        while (r.MoveToNextAttribute()) {
            try {
        switch  (r.Name) {
            case "auditOnBusy" :
                auditOnBusy = (r.Value);
                break;
            case "childAction" :
                childAction = (r.Value);
                break;
            case "dn" :
                dn = (r.Value);
                break;
            case "funcMask" :
                funcMask = (r.Value);
                break;
            case "lcOwn" :
                lcOwn = (r.Value);
                break;
            case "modTs" :
                modTs = (r.Value);
                break;
            case "model" :
                model = (r.Value);
                break;
            case "monPolDn" :
                monPolDn = (r.Value);
                break;
            case "rn" :
                // The fallback uses dn as read so far, so it depends on dn appearing before rn in
                // the element.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                break;
            case "status" :
                status = (r.Value);
                break;
            case "uid" :
                // XmlConvert.ToUInt16 throws for text that is not a number in 0 to 65535, such as
                // "70000" or "x"; uid then keeps its previous value.
                uid = XmlConvert.ToUInt16(r.Value);
                break;
            case "vendor" :
                vendor = (r.Value);
                break;
            case "version" :
                version = (r.Value);
                break;
            default:
                // Names not listed above go to xtraProperty.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
            }
            catch {
                // Catches the failed Add and the uid parse error alike and stores the raw text, so
                // one bad attribute never stops the remaining attributes from loading.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if (WasEmptyElement) {
            return;
        }

        // Returns at the first EndElement, which is this element's own end tag, because each
        // child's LoadFromXml reads through its own.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // Joins the naming fields with hyphens: vendor "V", model "M" and version "2.0" give
        // "mDev-V-M-2.0". A null field becomes empty, as in "mDev--M-2.0", and hyphens inside
        // values are not escaped.
        return string.Format("mDev-{0}-{1}-{2}", vendor, model, version);
    }

    public string MakePDn() {
        // Returns the fixed text uni/infra.
        return string.Format("uni/infra");
    }
    public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

    public static readonly AciPropertyMeta AuditOnBusyMeta = new AciPropertyMeta("AuditOnBusy", "auditOnBusy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FuncMaskMeta = new AciPropertyMeta("FuncMask", "funcMask", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"((GoTo|defaultValue|GoThrough),){0,2}(GoTo|defaultValue|GoThrough){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Pairs the rn template mDev-{vendor}-{model}-{version} and the two privileges with a list of
    /// nineteen class names that includes VnsMCredSecret and VnsMDevCfg.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsMDev", "vnsMDev", "mDev-{vendor}-{model}-{version}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "HealthInst", "VnsAbsFuncProfContr", "VnsClusterCfg", "VnsComparison", "VnsComposite", "VnsDevProf", "VnsDevScript", "VnsMCap", "VnsMCred", "VnsMCredSecret", "VnsMDevCfg", "VnsMDfcts", "VnsMFunc", "VnsMGrpCfg", "VnsMIfLbl", "VnsRange", "VnsRtMDevAtt", "VnsRtVnsmdev" }, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {
        AuditOnBusyMeta,
        DnMeta,
        FuncMaskMeta,
        LcOwnMeta,
        ModTsMeta,
        ModelMeta,
        MonPolDnMeta,
        RnMeta,
        StatusMeta,
        UidMeta,
        VendorMeta,
        VersionMeta
    });
}

}
