/*
 * Models a read-only list entry whose relative name comes from its numeric order as ent-{order}.
 * LoadFromXml fills the fields from attributes and parses order as an unsigned 32-bit number.
 * Unknown or unparsable attributes go to xtraProperty. It then builds a child per nested element
 * through ClassFactory. WriteXml writes the known attributes only in All mode, followed by the
 * children; no property has a setter.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
public class RtextcomEntry : ManagedObject {
    public new static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };
    public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "deny", "permit" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// order is the Naming property, typed uint with range 1-4294967295, and MakeRn builds the
    /// relative name from it. A newly constructed object holds 0 until order is loaded.
    /// </summary>
    public static readonly AciPropertyMeta OrderMeta = new AciPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "1-4294967295" });
    public static readonly AciPropertyMeta RegexMeta = new AciPropertyMeta("Regex", "regex", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The ent-{order} template matches MakeRn. The child list holds one class name, and the array
    /// holds ten property entries.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("RtextcomEntry", "rtextcomEntry", "ent-{order}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "RtextcomItem" }, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" },
        new AciPropertyMeta[] { ActionMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OrderMeta, RegexMeta, RnMeta, StatusMeta });

    /// <summary>
    /// 15 sets bits 0 to 3, which MarkDirty copies into dirtyMask0.
    /// </summary>
    internal new const uint FLD_MASK0 = 15;
    private string action;
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private uint order;
    private string regex;
    private new static Dictionary<string, int> propertyIndex;

    public RtextcomEntry() { }

    /// <summary>
    /// Records pMo as parent and then registers with it, so pMo must not be null.
    /// </summary>
    public RtextcomEntry(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // Assigns instead of ORing, clearing any other bits.
        dirtyMask0 = FLD_MASK0;
    }

    public string Action {
        get {
            return action;
        }
    }

    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    public string Descr {
        get {
            return descr;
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

    public string Name {
        get {
            return name;
        }
    }

    public uint Order {
        get {
            return order;
        }
    }

    /// <summary>
    /// Inside this class the simple name Regex refers to this property and hides the Regex type,
    /// which is why WriteXml and LoadFromXml spell out System.Text.RegularExpressions.Regex in
    /// full.
    /// </summary>
    public string Regex {
        get {
            return regex;
        }
    }

    /// <summary>
    /// Appends without setting the child's parent or checking for duplicates.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "rtextcomEntry", option);
    }

    /// <summary>
    /// Dirty mode returns early unless IsDirty reports true. Even when it proceeds, every attribute
    /// is guarded by All, so only the element and its children are written.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("action", action);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", descr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert.ToString formats the number independently of culture, so 10 is written as
            // 10.
            w.WriteAttributeString("order", XmlConvert.ToString(order));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("regex", regex);
        }
        if (option == WriteXmlOption.All) {
            // An empty rn is derived from dn by removing the prefix up to the last slash outside
            // square brackets. For example, x/ent-10 gives ent-10.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        // Children are written inside the element, with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured before moving to the attributes, because IsEmptyElement reports false on an
        // attribute node.
        var empty = r.IsEmptyElement;
        // The handle is stored and passed on to every child below.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
   try {
    switch (r.Name) {
        case "action":
            action = r.Value;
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
        case "order":
            // XmlConvert.ToUInt32 throws on text that is negative, non-numeric or above
            // 4294967295. The catch then keeps the text in xtraProperty, and order keeps its
            // earlier value, which WriteXml still writes.
            order = XmlConvert.ToUInt32(r.Value);
            break;
        case "regex":
            regex = r.Value;
            break;
        case "rn":
            // The fallback to dn works only if dn appeared earlier in the attribute order.
            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ?  System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
        case "status":
            status = r.Value;
            break;
        default:
            // Unrecognised attributes are stored under the key from Utils.FirstCharUpper; this
            // WriteXml does not emit them.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
    }
   } catch {
    // A repeated key makes Add throw, so the indexer here overwrites the earlier value.
    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
   }
        }
        // An empty element has no children or end tag to consume.
        if (empty) {
            return;
        }
        while (r.Read()) {
            // Each child consumes its own subtree, so this end tag is this element's.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name chooses the class, and the child loads its own subtree with the
            // same handle.
            AciBase x = ClassFactory.CreateObject(r.Name);
            child.Add(x);
            x.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // For example, order 10 gives ent-10, and an order never loaded gives ent-0.
        return String.Format("ent-{0}", order.ToString());
    }

    /// <summary>
    /// Returns the constant text None.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }

}
}
