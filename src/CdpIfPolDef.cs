/*
 * Models a CDP interface policy default object named cdpIfPD-{name} whose properties have getters
 * only, so its state comes solely from LoadFromXml. That method copies attributes into the backing
 * fields, keeps unknown or failing ones in xtraProperty and builds children through ClassFactory.
 * WriteXml emits every attribute only in All mode; in other modes it writes the bare element and
 * its children, and in Dirty mode it writes nothing when IsDirty is false. The static meta fields
 * describe the attributes and naming format, and mark the object OutputOnly with admin as its sole
 * privilege.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {

/// <summary>
/// Cdp policy defaults Managed Object
/// </summary>
///<remarks>
///<pre>
/// A class that models all the relevant default CDP interface configuration parameters of a FEX fabric uplink port as represented in the management information tree (MIT).
/// </pre>
///</remarks>
///
public class CdpIfPolDef : ManagedObject {
    /// <summary>
    /// Access privileges for this Object
    /// </summary>
    /// <remarks>
    /// <pre>
    /// admin: read/write for other admin-level access (and to enable above)
    /// </pre>
    /// </remarks>
    public static string[] AccessPrivilege = new string[] {"admin"};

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
    /// Declared with the same pattern and 128-character cap as a writable description, yet the
    /// Descr property here has no setter and no validation attribute.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Name is the Naming property used by MakeRn. Its 1 to 64 character pattern lives only in this
    /// meta and is not checked, because Name is assigned only by LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Marked ReadWrite in meta, but the object is OutputOnly and status is only ever set from the
    /// status attribute.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Mo meta for CdpIfPolDef
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CdpIfPolDef", "cdpIfPolDef", "cdpIfPD-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDelegate"}, new string[] {"admin"}, new AciPropertyMeta[] {AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
    /// <summary>
    /// ManagedObject classId for CdpIfPolDef
    /// </summary>
    private static Dictionary<string, int> classIds;

    /// <summary>
    /// These fields are the only storage behind the getters and are written solely by LoadFromXml.
    /// </summary>
    private string adminSt;
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;

    /// <summary>
    /// Holds only bits 0 to 3, which is 15, because no property here is settable; WriteXml tests
    /// none of these bits.
    /// </summary>
    private const uint FLD_MASK0 = ((1u << 0) | (1u << 1) | (1u << 2) | (1u << 3));

    public CdpIfPolDef() {
    }

    /// <summary>
    /// Constructor that attaches this object to its parent
    /// </summary>
    public CdpIfPolDef(ManagedObject pMo) {
        // Links this object to its parent first, then adds it to the parent's collection so the
        // parent can reach it.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Mark property as dirty to have it included in push operation
    /// </summary>
    public override void MarkDirty() {
        // Sets the four base bits, but a later Dirty write still emits no attributes, because
        // every attribute below is gated on All mode.
        dirtyMask0 = FLD_MASK0;
        return;
    }


    /// <summary>
    /// administrative state, to enable/disable feature
    /// </summary>
    public string AdminSt {
        get
        {
            return adminSt;
        }
    }

    /// <summary>
    /// Has a getter only; the value comes from the childAction attribute and is written back only
    /// in All mode.
    /// </summary>
    protected internal string ChildAction {
        get
        {
            return childAction;
        }
    }

    public string Descr {
        get
        {
            return descr;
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

    public string Name {
        get
        {
            return name;
        }
    }

    public string OwnerKey {
        get
        {
            return ownerKey;
        }
    }

    public string OwnerTag {
        get
        {
            return ownerTag;
        }
    }

    public void AddChild(ManagedObject mo)
    {
        // Only appends to the child list and sets no parent link, unlike the constructor that
        // takes a parent.
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Uses cdpIfPolDef as the element name; the overload below accepts any other name.
        WriteXml(w, @"cdpIfPolDef", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode, when IsDirty reports false, nothing is written, children included.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Every attribute, read-only or not, is written only in All mode. A Dirty write of a dirty
        // object therefore produces a bare cdpIfPolDef element that holds only what childWriteXml
        // emits.
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"adminSt", adminSt);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"descr", descr);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"name", name);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"ownerKey", ownerKey);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"ownerTag", ownerTag);
        // An empty rn is derived from dn by removing everything up to the last slash outside
        // square brackets. For example, uni/x/cdpIfPD-y gives cdpIfPD-y.
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString(@"status", status);
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before MoveToNextAttribute, since IsEmptyElement reports false once the reader
        // sits on an attribute.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // A failing case, such as a duplicate key added in the default branch, is caught, and
            // the raw value is stored with the indexer, which overwrites.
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
                    // Derivation works only if dn appeared earlier on this element; if dn comes
                    // after an empty rn, rn stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                default:
                    // Unknown names are stored with the first letter upper-cased, for example
                    // fooBar as FooBar, and WriteXml lowers the letter back. A uid attribute,
                    // which has no field here, also lands here as Uid.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has nothing more to read, and continuing would consume nodes that
        // belong to the parent.
        if (isEmpty) return;
        while (r.Read()) {
            // Stops at this element's closing tag; nested content is left to each child's own
            // LoadFromXml.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The factory picks the object from the element name, and the cast requires it to
            // derive from AciBase. The child is listed before it loads its own content.
            var childMo = (AciBase)
            ClassFactory.CreateObject(r.Name);
            child.Add(childMo);
            childMo.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // For example, name x gives cdpIfPD-x, matching the cdpIfPD-{name} format in Meta.
        return string.Format(@"cdpIfPD-{0}", name);
    }

    public string MakePDn() {
        // Returns the literal text None rather than a path; string.Format with no arguments just
        // returns its format string.
        return string.Format(@"None");
    }
}

}
