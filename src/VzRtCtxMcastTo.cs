/*
 * Models one output-only object named by its tDn, which can be hung under a parent, parsed from
 * XML and written back as XML. Parsing stores the known attributes in fields and the rest in
 * xtraProperty, then creates child objects by element name. Writing outputs those fields and then
 * the children. The static metas describe the properties, and this class's TCl list names fvCtx
 * rather than the longer list of its sibling classes.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Declares five string fields; dn, rn, status, child and xtraProperty come from the base class and
/// are read and written alongside them.
/// </summary>
public class VzRtCtxMcastTo : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    public VzRtCtxMcastTo() { }

    /// <summary>
    /// Sets the parent on this object and adds this object to the parent, so a null pMo cannot be
    /// used.
    /// </summary>
    public VzRtCtxMcastTo(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Also sets tDn, the Naming property, so that MakeRn gives a filled-in rn.
    /// </summary>
    public VzRtCtxMcastTo(ManagedObject pMo, string tDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    /// <summary>
    /// Has the low four bits set (0xf).
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32) 0xfU;

    /// <summary>
    /// Overwrites dirtyMask0 rather than merging into it, so any set bits above the low four are
    /// dropped.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = VzRtCtxMcastTo.FLD_MASK0;
    }

    /// <summary>
    /// Not public like the other getters; childAction round-trips through XML but is missing from
    /// Meta's property list.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    public string LcOwn { get { return lcOwn; } }

    public string ModTs { get { return modTs; } }

    public string TCl { get { return tCl; } }

    public string TDn { get { return tDn; } }

    /// <summary>
    /// Only adds mo to child; mo's parent is not set here.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }

    /// <summary>
    /// Uses the element name vzRtCtxMcastTo, as Meta does.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vzRtCtxMcastTo", option); }

    /// <summary>
    /// With Dirty, a clean object emits nothing at all. A dirty one emits the element without
    /// attributes, since every attribute needs All, and its children are still written with Dirty.
    /// Any option other than All or Dirty writes the element and its children without attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        // If rn is empty and dn is not, the prefix of dn up to its last slash outside brackets is
        // removed, with the group d counting bracket depth. For example, a/b/rtfvCtxMcastTo-[c/d]
        // gives rtfvCtxMcastTo-[c/d].
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
        // Children are written before the closing tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// When the element is not empty, it leaves the reader on the element's end tag for the
    /// caller's loop.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be captured first, because on an attribute node IsEmptyElement is false.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // If a store throws, the catch puts the value into xtraProperty through its indexer
            // instead.
            try {
                switch (r.Name) {
                case "childAction": childAction = r.Value; break;
                case "dn": dn = r.Value; break;
                case "lcOwn": lcOwn = r.Value; break;
                case "modTs": modTs = r.Value; break;
                // Depends on dn having been read already; an empty rn that comes before dn is left
                // empty.
                case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                case "status": status = r.Value; break;
                case "tCl": tCl = r.Value; break;
                case "tDn": tDn = r.Value; break;
                // Unrecognised names are stored with an upper-cased first character.
                default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // An empty element has no content or end tag to walk.
        if (isEmpty) return;
        while (r.Read()) {
            // Because each nested element is fully read by its own object, this end tag belongs to
            // the current element.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name decides the type, and the object is added to child before its own
            // load runs.
            AciBase m = ClassFactory.CreateObject(r.Name);
            child.Add(m);
            m.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the prefix followed by tDn in brackets. For example, tDn a/b gives
    /// rtfvCtxMcastTo-[a/b], and a null tDn gives rtfvCtxMcastTo-[].
    /// </summary>
    public override string MakeRn() {
        return string.Format("rtfvCtxMcastTo-[{0}]", tDn);
    }

    /// <summary>
    /// Returns the fixed string None on every call.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// Holds the same privileges that Meta receives.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin",
        "tenant-security",
    };

    /// <summary>
    /// TDnMeta is the one Naming meta and StatusMeta the one ReadWrite meta; all others are
    /// ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{ }, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });
    /// <summary>
    /// Describes a date-time with an optional three-digit fraction and an optional +hh:mm offset;
    /// defaultValue and never are listed too.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{ }, new string[]{ "0-4294967295" });
    /// <summary>
    /// Allows up to three comma-joined words drawn from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
    /// <summary>
    /// Lists only defaultValue, fvCtx and unspecified, unlike the longer TCl lists of the rtfvCons
    /// classes.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvCtx", "unspecified"}, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[]{ }, new string[]{ "0-4294967295" });
    /// <summary>
    /// Links the class name, the element name and the rtfvCtxMcastTo-{[TDn]} pattern to seven
    /// property metas, without ChildAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRtCtxMcastTo", "vzRtCtxMcastTo", "rtfvCtxMcastTo-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{"admin", "tenant-security"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}
}
