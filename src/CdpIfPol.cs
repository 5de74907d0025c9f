/*
 * Models a named CDP interface policy whose writable properties are validated when assigned and
 * recorded in a dirty bitmask, so WriteXml can emit either every attribute or only the changed
 * ones. The static AciPropertyMeta and AciMoMeta fields describe each attribute's access type and
 * pattern, and the naming format cdpIfP-{name}. LoadFromXml copies reader attributes straight into
 * the backing fields, without validation or dirty marking. It keeps unrecognised or unparsable
 * attributes in xtraProperty and builds child objects through ClassFactory. WriteXml reverses
 * this: it restores the extra attributes and recurses into children through childWriteXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {

/// <summary>
/// CDP Interface Policy
/// </summary>
///<remarks>
///<pre>
/// A class that represents configuration management relevant properties of a Calranex Discovery Protocol (CDP) sub-interface.
/// This is a monitored managed object.
/// 
/// Monitoring paths:
///   common/cdp/intf
///</pre>
///</remarks>
///
public class CdpIfPol : ManagedObject {
    /// <summary>
    /// Access privileges for this Object
    /// </summary>
    /// <remarks>
    /// <pre>
    /// access-connectivity-l1: read/write to configure network reach
    /// access-protocol-l1: read/write to configure L1/L2 protocol
    /// admin: read/write for other admin-level access (and to enable above)
    /// </pre>
    /// </remarks>
    public static string[] AccessPrivilege = new string[] {"access-connectivity-l1", "access-protocol-l1", "admin"};

    /// <summary>
    /// administrative state, to enable/disable feature
    /// </summary>
    ///<remarks>
    ///<pre>
    /// Note: This property doesn't support faults raising or clearing.
    ///
    ///Allowed values and their meaning:
    ///<blockquote>
    ///		|	defaultValue		|	to use platform default value
    ///		|	disabled		|	admin state is disabled
    ///		|	enabled		|	admin state is enabled
    ///</blockquote>
    ///</pre>
    ///</remarks>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Descr, OwnerKey and OwnerTag share one printable-character pattern and differ only in length
    /// cap: 128 for Descr and OwnerKey, 64 for OwnerTag.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are read-only and are the only properties here that carry the numeric bounds 0 and
    /// 256 instead of nulls.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Name is the only Naming property and fills the rn format in Meta, so a valid name is 1 to 64
    /// characters drawn from letters, digits and - . : _.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The status pattern allows up to three comma-separated words from created, modified and
    /// deleted, for example created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Uid is the only non-string property; LoadFromXml parses it as a ushort, so the field itself
    /// can only hold 0 to 65535.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Mo meta for CdpIfPol
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CdpIfPol", "cdpIfPol", "cdpIfP-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"CdpRtCdpIfPol", "CdpRtCdpIfPolCons", "CdpRtDefaultCdpIfPol", "CdpRtOverrideCdpIfPol", "CdpRtResCdpIfPol", "FaultDelegate"}, new string[] {"access-connectivity-l1", "access-protocol-l1", "admin"}, new AciPropertyMeta[] {AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    /// <summary>
    /// ManagedObject classId for CdpIfPol
    /// </summary>
    private static Dictionary<string, int> classIds;

    /// <summary>
    /// These backing fields are assigned directly by LoadFromXml, which bypasses both the
    /// validating setters and the dirty mask.
    /// </summary>
    private string adminSt;
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;

    /// <summary>
    /// Bits 4 to 8 belong to this class's writable properties. Bits 0 to 3 are the dn, rn, status
    /// and extra-property bits, which WriteXml tests as 1u, 2u, 4u and 8u.
    /// </summary>
    private const uint FLD_MASK0_ADMINST = 1u << 4;
    private const uint FLD_MASK0_DESCR = 1u << 5;
    private const uint FLD_MASK0_NAME = 1u << 6;
    private const uint FLD_MASK0_OWNERKEY = 1u << 7;
    private const uint FLD_MASK0_OWNERTAG = 1u << 8;
    /// <summary>
    /// Covers bits 0 to 8, which is 511, so every bit WriteXml checks in Dirty mode is included.
    /// </summary>
    private const uint FLD_MASK0 = ((1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | (1u << 4) | (1u << 5) | (1u << 6) | (1u << 7) | (1u << 8));

    public CdpIfPol() {
    }

    /// <summary>
    /// Constructor that attaches this object to its parent
    /// </summary>
    public CdpIfPol(ManagedObject pMo) {
        // Both steps are needed: the first links this object to its parent, and the second puts it
        // in the parent's collection so the parent can reach it.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Mark property as dirty to have it included in push operation
    /// </summary>
    public override void MarkDirty() {
        // Assigns rather than ORs the mask, so after this call a Dirty write emits every
        // bit-tracked attribute, including dn, rn, status and the extra properties.
        dirtyMask0 = FLD_MASK0;
        return;
    }


    /// <summary>
    /// administrative state, to enable/disable feature
    /// </summary>
    [RegularExpression(@"^(defaultValue|disabled|enabled)$")]
    public string AdminSt {
        get
        {
            return adminSt;
        }
        set
        {
            // ValidateProperty throws ValidationException on a value that fails the anchored
            // pattern, before the dirty bit or the field changes, so a rejected value leaves the
            // object untouched. RegularExpressionAttribute treats null and empty strings as valid.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
            // Sets only this property's bit, and does so even when the new value equals the old
            // one.
            dirtyMask0 |= FLD_MASK0_ADMINST;
            adminSt = value;
        }
    }

    /// <summary>
    /// Has a getter only; childAction is filled solely by LoadFromXml and written only by a
    /// WriteXml in All mode.
    /// </summary>
    protected internal string ChildAction {
        get
        {
            return childAction;
        }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get
        {
            return descr;
        }
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
        }
    }

    /// <summary>
    /// (defmeta) local ownership/creation properties
    /// </summary>
    public string LcOwn {
        get
        {
            return lcOwn;
        }
    }

    /// <summary>
    /// (defmeta) mutation timestamp
    /// </summary>
    public string ModTs {
        get
        {
            return modTs;
        }
    }

    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get
        {
            return name;
        }
        set
        {
            // Because a null name passes validation, MakeRn would then produce cdpIfP- with
            // nothing after the dash.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get
        {
            return ownerKey;
        }
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
        }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get
        {
            return ownerTag;
        }
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            ownerTag = value;
        }
    }

    /// <summary>
    /// (defmeta) unique identifier
    /// </summary>
    public ushort Uid {
        get
        {
            return uid;
        }
    }

    public void AddChild(ManagedObject mo)
    {
        // Only appends to the child list; unlike the constructor that takes a parent, it does not
        // set a parent link.
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Uses cdpIfPol as the element name; the overload below accepts any other name.
        WriteXml(w, @"cdpIfPol", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode, when IsDirty reports false, nothing is written at all, children included.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Writable attributes are written in every mode except Dirty, and in Dirty only when their
        // bit is set. For example, starting from a zero mask and setting only Descr, a Dirty write
        // emits descr but not adminSt.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) w.WriteAttributeString(@"adminSt", adminSt);
        // childAction, lcOwn, modTs and uid have no dirty bit, so they appear only in All mode.
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"childAction", childAction);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString(@"descr", descr);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString(@"dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"modTs", modTs);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString(@"name", name);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString(@"ownerKey", ownerKey);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString(@"ownerTag", ownerTag);
        // When rn is empty but dn is set, rn is derived by stripping everything up to the last
        // slash that lies outside square brackets. The balancing group d counts open brackets, and
        // the conditional rejects a slash inside one. For example, uni/infra/cdpIfP-x gives
        // cdpIfP-x, and uni/a/b-[c/d] gives b-[c/d].
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString(@"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString(@"status", status);
        // If Uid is held in xtraProperty, the typed field is skipped so that the loop below writes
        // the raw string as uid and no attribute is written twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString(@"uid", XmlConvert.ToString(uid));
        // The extra attributes share the single bit 8u, so they are written together or not at
        // all.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
            foreach (var key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children follow all the attributes because XmlWriter cannot add attributes once element
        // content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read before moving onto the attributes, since on an attribute
        // node it reports false.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Any exception in a case below, such as a duplicate xtraProperty key or a uid that
            // XmlConvert cannot parse, is caught, and the raw value is stored under the
            // upper-cased name.
            try {
                switch (r.Name) {
                case "adminSt":
                    adminSt = r.Value;
                    break;
                case "childAction":
                    childAction = r.Value;
                    break;
                case "descr":
                    descr = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "lcOwn":
                    lcOwn = r.Value;
                    break;
                case "modTs":
                    modTs = r.Value;
                    break;
                case "name":
                    name = r.Value;
                    break;
                case "ownerKey":
                    ownerKey = r.Value;
                    break;
                case "ownerTag":
                    ownerTag = r.Value;
                    break;
                case "rn":
                    // This depends on attribute order: an empty rn is derived from dn only if dn
                    // came earlier on this element; otherwise rn stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                case "uid":
                    // A non-numeric or out-of-range value such as 70000 throws here. The catch
                    // then keeps it as the extra property Uid, which WriteXml writes in place of
                    // the typed field.
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;
                default:
                    // Unknown attributes are kept with their first letter in upper case, so
                    // WriteXml can restore them by lowering it.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch {
                // The indexer overwrites, so a repeated unknown attribute keeps its last value
                // instead of throwing again.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so returning here keeps Read from
        // consuming nodes that belong to the parent.
        if (isEmpty) return;
        while (r.Read()) {
            // Stops at this element's closing tag; each nested element's content is left to that
            // child's own LoadFromXml.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The cast requires the factory's object to derive from AciBase. The child is added to
            // the list before it loads its own attributes and children.
            var childMo = (AciBase)
            ClassFactory.CreateObject(r.Name);
            child.Add(childMo);
            childMo.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // For example, name cdp-on gives cdpIfP-cdp-on, matching the cdpIfP-{name} format in Meta.
        return string.Format(@"cdpIfP-{0}", name);
    }

    public string MakePDn() {
        // Returns the fixed parent dn uni/infra, whatever the object's state.
        return string.Format(@"uni/infra");
    }
}

}
