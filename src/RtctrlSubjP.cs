/*
 * Models a route-control subject policy that can be read from XML and also edited and written
 * back. Descr and Name have setters that validate the value and then set a per-field bit in
 * dirtyMask0. LoadFromXml fills fields straight from attributes, keeps unknown or unparsable ones
 * in xtraProperty, and builds children through ClassFactory. WriteXml uses dirtyMask0 in Dirty
 * mode to emit only flagged attributes, while All mode writes every field plus the xtraProperty
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
public class RtctrlSubjP : ManagedObject {
    public new static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-connectivity-l3" };
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// uid is a ushort, so LoadFromXml parses it with XmlConvert.ToUInt16.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The access kind is InputOutput, the child list holds one class name, and the array lists
    /// eight property entries. The subj-{name} template matches MakeRn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlSubjP", "rtctrlSubjP", "subj-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "RtctrlRtCtxPToSubjP" }, new string[] { "admin", "tenant-ext-connectivity-l3" },
        new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta });

    /// <summary>
    /// These are the per-field bits for the two settable properties: Descr sets 16 and Name sets
    /// 32.
    /// </summary>
    internal new const uint FLD_MASK0_DESCR = 1u << 4;
    internal new const uint FLD_MASK0_NAME = 1u << 5;
    /// <summary>
    /// 16+32+1+2+4+8 = 63. Bits 0 to 3 gate dn, rn, status and the extra attributes in WriteXml, so
    /// MarkDirty flags all six groups.
    /// </summary>
    internal new const uint FLD_MASK0 = FLD_MASK0_DESCR | FLD_MASK0_NAME | (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private ushort uid;
    private new static Dictionary<string, int> propertyIndex;

    public RtctrlSubjP() { }

    /// <summary>
    /// Records pMo as parent and then registers with it, so pMo must not be null.
    /// </summary>
    public RtctrlSubjP(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // Assigns 63 and replaces any earlier bits, so the next Dirty write includes every masked
        // attribute.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    /// <summary>
    /// The setter checks this pattern through Validator.ValidateProperty, which throws
    /// ValidationException on a mismatch. Validation runs before the mask and field change, so a
    /// rejected value leaves both untouched. For example, 129 characters are rejected, while 128
    /// allowed characters set bit 16.
    /// </summary>
    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return descr;
        }
        set {
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
            // ORs rather than assigns, so bits set by earlier changes are kept.
            dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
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
    /// Follows the same flow as Descr: the value must be 1 to 64 letters, digits, dashes, dots,
    /// colons or underscores, and it feeds MakeRn.
    /// </summary>
    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
            return name;
        }
        set {
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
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

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "rtctrlSubjP", option);
    }

    /// <summary>
    /// Attributes fall into two groups. childAction, lcOwn, modTs and uid are written only for All.
    /// descr, dn, name, rn, status and the extras are written for any option other than Dirty, and
    /// in Dirty mode only when their bit is set. Example: if dirtyMask0 was 0 and only Descr is
    /// then set, the mask is 16, and a Dirty write emits just descr plus the children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
            w.WriteAttributeString("descr", descr);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0) {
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
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0) {
            // When rn is empty, it is derived from dn by stripping everything up to the last slash
            // outside square brackets, so uni/tn-a/subj-rp1 gives subj-rp1.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0) {
            w.WriteAttributeString("status", status);
        }
        // uid is skipped when xtraProperty holds Uid, which happens when the uid attribute failed
        // to parse in LoadFromXml. The loop below then writes the raw text instead, so the
        // attribute appears once.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        // Bit 3 gates all extra attributes together, and Utils.FirstCharLower rebuilds each
        // attribute name from its key.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0) {
            foreach (var p in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured before moving to the attributes, because IsEmptyElement reports false on an
        // attribute node.
        var empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
   try {
    switch (r.Name) {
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
            // Loaded values bypass the setter's validation and leave dirtyMask0 unchanged.
            name = r.Value;
            break;
        case "rn":
            // An empty rn falls back to dn only if dn was read earlier in the attribute order.
            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
        case "status":
            status = r.Value;
            break;
        case "uid":
            // XmlConvert.ToUInt16 throws on text that is not a whole number from 0 to 65535. The
            // catch then keeps the text in xtraProperty, and uid keeps its earlier value.
            uid = XmlConvert.ToUInt16(r.Value);
            break;
        default:
            // Unrecognised attributes are stored under the key from Utils.FirstCharUpper, and
            // WriteXml writes them back.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
    }
   } catch {
    // Add throws on a repeated key, so duplicates and failed parses end here and overwrite any
    // earlier entry.
    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
   }
        }
        // An empty element has no children or end tag to consume.
        if (empty) {
            return;
        }
        while (r.Read()) {
            // Children consume their own subtrees, so this end tag belongs to this element.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name picks the class; the child is added and then loads its subtree with
            // the same handle.
            AciBase x = ClassFactory.CreateObject(r.Name);
            child.Add(x);
            x.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// For example, name rp1 gives subj-rp1, and a null name gives subj-.
    /// </summary>
    public override string MakeRn() {
        return String.Format("subj-{0}", name);
    }

    /// <summary>
    /// Returns the constant text None.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }

}
}
