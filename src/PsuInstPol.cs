/*
 * Reads, edits and writes an object of class psuInstPol, with five settable properties: adminRdnM,
 * descr, name, ownerKey and ownerTag. Each setter validates the value against the
 * RegularExpression attribute on its property and then sets a dirtyMask0 bit. WriteXml uses those
 * bits so the Dirty option emits only the changed attributes, while All emits everything,
 * including read-only ones. LoadFromXml fills the fields directly, bypassing validation and dirty
 * bits, sends unknown or unparsable attributes into xtraProperty and builds children through
 * ClassFactory. MakeRn forms the object's rn from name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
/// <summary>
/// Power Supply Redundancy Policy
/// CLI: show environment power
/// The policy specifies whether a node can run with one power supply.
/// </summary>
public class PsuInstPol : ManagedObject
{
    /// <summary>
    /// Leaves all fields at their defaults with a dirtyMask0 of whatever the base provides;
    /// LoadFromXml or the setters fill them.
    /// </summary>
    public PsuInstPol() {
    }

    /// <summary>
    /// Records pMo as parent first, then adds this object to pMo's managed objects.
    /// </summary>
    public PsuInstPol(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-util" };
    /// <summary>
    /// Read-write; the same nine values appear in the anchored RegularExpression on AdminRdnM.
    /// </summary>
    public static readonly AciPropertyMeta AdminRdnMMeta = new AciPropertyMeta("AdminRdnM", "adminRdnM", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "comb", "defaultValue", "insrc-rdn", "n-rdn", "not-supp", "ps-rdn", "rdn", "sinin-rdn", "unknown"}, new string[] { "0-4294967295" });
    /// <summary>
    /// Up to 128 characters from the listed set; the setter's attribute uses the same class with
    /// anchors.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });
    /// <summary>
    /// Naming access with 1 to 64 of letters, digits, '-', '.', ':' and '_'; name is the value
    /// MakeRn puts into the rn.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Unsigned 16-bit value, so LoadFromXml rejects anything above 65535.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The rn template "psuInstP-{name}" matches the format MakeRn produces. AccessType InputOutput
    /// fits this class having setters, unlike read-only classes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("PsuInstPol", "psuInstPol", "psuInstP-{name}", _VersionMeta.Version102j,
                                               AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "PsuRtPsuInstPol", "PsuRtPsuInstPolCons", "PsuRtResPsuInstPol" }, new string[] { "admin", "fabric-protocol-util" }, new [] {AdminRdnMMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    /// <summary>
    /// One bit per settable property, starting at 0x10. WriteXml tests the low bits 1, 2, 4 and 8
    /// for dn, rn, status and extra properties.
    /// </summary>
    private const uint FLD_MASK0_ADMINRDNM = (uint)0x0010;
    private const uint FLD_MASK0_DESCR = (uint)0x0020;
    private const uint FLD_MASK0_NAME = (uint)0x0040;
    private const uint FLD_MASK0_OWNERKEY = (uint)0x0080;
    private const uint FLD_MASK0_OWNERTAG = (uint)0x0100;
    /// <summary>
    /// 0x01FF covers all nine bits used here: the four low ones plus the five property bits.
    /// </summary>
    private const uint FLD_MASK0 = (uint)0x01FF;

    private static Dictionary<string, int> propertyIndex;
    private string adminRdnM;
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;
    /// <summary>
    /// After this, a Dirty write emits every attribute gated by a bit, but still omits the All-only
    /// attributes childAction, lcOwn, modTs and uid.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Anchored and case-sensitive, so "n-rdn" passes and "N-RDN" throws a ValidationException.
    /// </summary>
    [RegularExpression("^(comb|defaultValue|insrc-rdn|n-rdn|not-supp|ps-rdn|rdn|sinin-rdn|unknown)$")]
    public string AdminRdnM {
        get {
           return adminRdnM;
        }
        set {
            // Throws before the bit and field change, so a rejected value leaves the object as it
            // was. RegularExpressionAttribute lets null and empty strings pass.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "AdminRdnM"});
            // Bits accumulate with OR; a later setter call never clears an earlier one.
            dirtyMask0 |= FLD_MASK0_ADMINRDNM;
            adminRdnM = value;
        }
    }

    protected internal string ChildAction {
        get {
           return childAction;
        }
        }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
           return descr;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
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

    /// <summary>
    /// Because RegularExpressionAttribute skips empty strings, the {1,64} lower bound is not
    /// enforced for an empty name.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
           return name;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
            // Setting the name also changes what MakeRn returns.
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get {
           return ownerKey;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
        }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get {
           return ownerTag;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            ownerTag = value;
        }
    }

    public ushort Uid {
        get {
           return uid;
        }
        }

    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Element name "psuInstPol", matching Meta's XML name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "psuInstPol", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object writes nothing under Dirty, children included.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }

        w.WriteStartElement(localName);
        // Under All every attribute is written. Under Dirty only those whose bit is set: after a
        // single Descr assignment, dirtyMask0 holds 0x0020, so only descr is written besides
        // children.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINRDNM) != 0) {        
            w.WriteAttributeString("adminRdnM", adminRdnM);
        }

        // childAction, lcOwn, modTs and uid have no bit and appear only under All.
        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("childAction", childAction);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {        
            w.WriteAttributeString("descr", descr);
        }

        // dn is gated by the literal bit 1, which only MarkDirty sets in the shown code.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {        
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("lcOwn", lcOwn);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("modTs", modTs);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {        
            w.WriteAttributeString("name", name);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {        
            w.WriteAttributeString("ownerKey", ownerKey);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {        
            w.WriteAttributeString("ownerTag", ownerTag);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {        
            // An empty rn is derived from dn by removing everything up to the last '/' outside
            // square brackets. "uni/fabric/psuInstP-default" gives "psuInstP-default".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {        
            w.WriteAttributeString("status", status);
        }

        // Skipped when xtraProperty holds "Uid", which happens when the uid attribute failed to
        // parse. The raw text is then written by the loop below instead, so the element never gets
        // two uid attributes.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {        
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }

        // Extra properties are written back with their first letter lowered, restoring names such
        // as "uid" that LoadFromXml raised.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
            foreach(var key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }

        // Children follow the attributes, because XmlWriter allows attributes only before child
        // content.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be read before MoveToNextAttribute, which moves the reader off the element itself.
        var again = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try { 
            switch(r.Name) {
                case "adminRdnM":
                     // Assigned to the field directly, so loaded values skip the setter's
                     // validation and set no dirty bit.
                     adminRdnM = r.Value;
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
                     // dn must come earlier in the attribute order for an empty rn to be derived;
                     // otherwise rn stays empty.
                     rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                     status = r.Value;
                    break;
                case "uid":
                     // "70000" overflows ushort and throws, so uid keeps its old value and
                     // xtraProperty["Uid"] holds "70000". WriteXml then writes uid="70000" from
                     // xtraProperty.
                     uid = XmlConvert.ToUInt16(r.Value);
                    break;
                default:
                    // Add throws on a key already present, for example on a second load; the catch
                    // then overwrites the entry.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            }catch {
                // Catches parse and duplicate-key errors alike, keeping the raw value instead of
                // aborting the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // Nothing follows an empty element, so there are no children to read.
        if(again) return;

        // Each child must consume its own subtree, so the first EndElement seen here closes this
        // element. Non-element nodes are skipped.
        while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement) return;
            if(r.NodeType != XmlNodeType.Element) continue;
            // The child is added to child before it loads, and it receives the same handle.
            AciBase childObject = ClassFactory.CreateObject(r.Name);
            child.Add(childObject);
            childObject.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// A name of "default" gives "psuInstP-default"; a null name gives "psuInstP-".
    /// </summary>
    public override string MakeRn() {
        return string.Format("psuInstP-{0}",
                             name);
    }

    /// <summary>
    /// Returns the fixed string "uni/fabric", independent of any field.
    /// </summary>
    public string MakePDn() {
        return string.Format("uni/fabric");
    }

}
}
