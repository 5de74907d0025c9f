/*
 * Models a read-only route-control subject record that is filled from XML and written back to XML.
 * LoadFromXml copies known attributes into private fields and keeps unknown ones in xtraProperty.
 * It then builds one child object per nested element through ClassFactory. WriteXml emits the
 * fields as attributes, followed by the children. Every property has only a getter, so the fields
 * change only through LoadFromXml, and MarkDirty is the only code here that writes dirtyMask0.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
public class RtctrlSubjDef : ManagedObject {
    public new static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// Marked read-only, which matches the getter-only Action property below; the string list holds
    /// its named values.
    /// </summary>
    public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "deny", "permit" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DirectionMeta = new AciPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "export", "import" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LevelMeta = new AciPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-2" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    /// <summary>
    /// This is the Naming entry: name is the value MakeRn puts into the relative name. The pattern
    /// allows 1 to 64 letters, digits, dashes, dots, colons or underscores.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OrderMeta = new AciPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-9" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern admits up to three comma-separated words from created, modified and deleted, for
    /// example created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The template subj-{name} matches what MakeRn builds. The first string list holds six class
    /// names, the second repeats AccessPrivilege, and the last array holds all eleven property
    /// entries.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlSubjDef", "rtctrlSubjDef", "subj-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "RtctrlAttrDef", "RtctrlMatchCommDef", "RtctrlMatchRtDestDef", "RtctrlMatchRtNhDef", "RtctrlMatchRtSrcDef", "RtctrlMatchRtTypeDef" }, new string[] { "admin" },
        new AciPropertyMeta[] { ActionMeta, DescrMeta, DirectionMeta, DnMeta, LcOwnMeta, LevelMeta, ModTsMeta, NameMeta, OrderMeta, RnMeta, StatusMeta });

    /// <summary>
    /// 15 is 1+2+4+8, so bits 0 to 3 are set; MarkDirty copies it into dirtyMask0. With no setters,
    /// no per-field bits are defined.
    /// </summary>
    internal new const uint FLD_MASK0 = 15;
    private string action;
    private string childAction;
    private string descr;
    private string direction;
    private string lcOwn;
    private string level;
    private string modTs;
    private string name;
    private string order;
    private new static Dictionary<string, int> propertyIndex;

    public RtctrlSubjDef() { }

    /// <summary>
    /// Links the new object into an existing tree by recording pMo as parent and then registering
    /// itself with pMo, so pMo must not be null.
    /// </summary>
    public RtctrlSubjDef(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so any other bits in dirtyMask0 are cleared and only bits 0 to 3
    /// remain.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// The backing fields are set only by LoadFromXml and stay null until a matching attribute has
    /// been read.
    /// </summary>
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

    public string Direction {
        get {
            return direction;
        }
    }

    public string LcOwn {
        get {
            return lcOwn;
        }
    }

    public string Level {
        get {
            return level;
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

    public string Order {
        get {
            return order;
        }
    }

    /// <summary>
    /// Appends straight to child without setting the child's parent or checking for duplicates.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "rtctrlSubjDef", option);
    }

    /// <summary>
    /// In Dirty mode the method returns early unless IsDirty reports true. Every attribute below is
    /// guarded by All, so a Dirty write yields only the bare element wrapped around its children.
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
            w.WriteAttributeString("direction", direction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("level", level);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("order", order);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is known, rn is derived from dn. The balancing-group pattern
            // matches the longest prefix that ends in a slash outside square brackets, and
            // removing it leaves the last segment. For uni/tn-a/subj-s1 it writes subj-s1. For
            // a/ent-[x/y] it writes ent-[x/y], because the slash inside the brackets sits at open
            // depth and cannot end the match.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        // Children go inside this element, after its attributes and before its end tag, and are
        // written with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads the current element's attributes, then reads child elements up to this element's own
    /// end tag, unless the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // This is captured before moving onto the attributes, because IsEmptyElement reports false
        // once the reader sits on an attribute node.
        var empty = r.IsEmptyElement;
        // The same handle is passed to every child below, so the whole loaded subtree shares it.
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
        case "direction":
            direction = r.Value;
            break;
        case "dn":
            dn = r.Value;
            break;
        case "lcOwn":
            lcOwn = r.Value;
            break;
        case "level":
            level = r.Value;
            break;
        case "modTs":
            modTs = r.Value;
            break;
        case "name":
            name = r.Value;
            break;
        case "order":
            order = r.Value;
            break;
        case "rn":
            // An empty rn falls back to the last segment of dn, as in WriteXml. This works only if
            // dn came earlier in the attribute order; otherwise rn stays empty.
            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
        case "status":
            status = r.Value;
            break;
        default:
            // Unrecognised attributes are kept under the key produced by Utils.FirstCharUpper;
            // this class's WriteXml does not write them back.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
    }
   } catch {
    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
   }
        }
        // An empty element has no content and no end tag, so reading on would consume the parent's
        // content.
        if (empty) {
            return;
        }
        while (r.Read()) {
            // Each child consumes its own subtree, so the first end tag seen at this level is this
            // element's own.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name selects the class. The object is added to child first and then
            // reads its own attributes and subtree.
            AciBase x = ClassFactory.CreateObject(r.Name);
            child.Add(x);
            x.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// The relative name is built from name alone: name s1 gives subj-s1, and a null name gives
    /// subj-.
    /// </summary>
    public override string MakeRn() {
        return String.Format("subj-{0}", name);
    }

    /// <summary>
    /// Returns the fixed text None whatever the object's state.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }

}
}
