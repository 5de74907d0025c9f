/*
 * Models one output-only object named by its tDn, which can be attached to a parent, filled from
 * an XML element and written back out as XML. LoadFromXml copies known attributes into private
 * fields, puts unknown ones in xtraProperty, and builds nested objects through ClassFactory.
 * WriteXml emits the same fields and then recurses into the children. The static meta fields
 * describe each property and the naming pattern, and MakeRn follows that pattern by wrapping tDn
 * in square brackets.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Holds five string properties of its own; dn, rn, status, child and xtraProperty are inherited,
/// and they are read and written here alongside those five.
/// </summary>
public class VzRtCons : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    public VzRtCons() { }

    /// <summary>
    /// Links both ways: the parent is recorded on this object, and this object is added to the
    /// parent. pMo is dereferenced, so it must not be null.
    /// </summary>
    public VzRtCons(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Like the parent-only constructor, but also sets tDn, the only property TDnMeta marks as
    /// Naming, which MakeRn needs to build the rn.
    /// </summary>
    public VzRtCons(ManagedObject pMo, string tDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    /// <summary>
    /// Has the low four bits set (0xf).
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32) 0xfU;

    /// <summary>
    /// Assigns the mask rather than OR-ing it in, so any bits of dirtyMask0 above the low four are
    /// cleared.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = VzRtCons.FLD_MASK0;
    }

    /// <summary>
    /// Unlike the other getters this one is protected internal; childAction is loaded and written
    /// as XML but has no entry in Meta's property list.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    public string LcOwn { get { return lcOwn; } }

    public string ModTs { get { return modTs; } }

    public string TCl { get { return tCl; } }

    public string TDn { get { return tDn; } }

    /// <summary>
    /// Only appends to child and sets no parent link on mo, unlike the constructors that take a
    /// parent.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }

    /// <summary>
    /// Uses vzRtCons as the element name, the same XML name that Meta gives the class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vzRtCons", option); }

    /// <summary>
    /// With Dirty, a clean object writes nothing, not even its children. A dirty one writes a bare
    /// element with no attributes, because each attribute requires All, and still passes Dirty on
    /// to its children. Any option other than All or Dirty writes the element and its children
    /// without attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        // When rn is empty and dn is set, rn is derived from dn. The balancing group d tracks
        // bracket depth, so the match ends at the last slash outside brackets, and that prefix is
        // removed. For example, a/b/rtfvCons-[c/d] gives rtfvCons-[c/d]. If there is no slash
        // outside brackets, the whole dn is written.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
        // Children are written inside this element, before it is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// For a non-empty element it returns with the reader on this element's end tag, so a parent's
    /// read loop carries on with the next sibling.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be read before moving onto the attributes, because IsEmptyElement reports false
        // while the reader sits on an attribute.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // If storing an attribute throws, the catch stores the value through the xtraProperty
            // indexer under the upper-cased name instead.
            try {
                switch (r.Name) {
                case "childAction": childAction = r.Value; break;
                case "dn": dn = r.Value; break;
                case "lcOwn": lcOwn = r.Value; break;
                case "modTs": modTs = r.Value; break;
                // Falls back to dn only if the dn attribute came earlier in the element; an empty
                // rn seen before dn stays empty.
                case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                case "status": status = r.Value; break;
                case "tCl": tCl = r.Value; break;
                case "tDn": tDn = r.Value; break;
                // Unknown attribute names are kept with their first character upper-cased.
                default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // An empty element has no children and no end tag to read.
        if (isEmpty) return;
        while (r.Read()) {
            // Each nested element is handed to its object's LoadFromXml before reading on, so the
            // first end tag met here is taken as this element's own.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name picks the class, and the new object is added to child before it
            // loads itself.
            AciBase m = ClassFactory.CreateObject(r.Name);
            child.Add(m);
            m.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Places tDn in brackets after a fixed prefix, matching the rtfvCons-{[TDn]} pattern in Meta.
    /// For example, tDn a/b gives rtfvCons-[a/b], and a null tDn gives rtfvCons-[].
    /// </summary>
    public override string MakeRn() {
        return string.Format("rtfvCons-[{0}]", tDn);
    }

    /// <summary>
    /// Always returns the literal text None and reads no field.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// Lists the same two privileges that are passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin",
        "tenant-security",
    };

    /// <summary>
    /// Among these metas only TDnMeta is Naming and only StatusMeta is ReadWrite; the rest are
    /// ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{ }, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });
    /// <summary>
    /// The pattern takes a date and a time with an optional three-digit fraction and an optional
    /// +hh:mm offset; defaultValue and never are listed beside it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{ }, new string[]{ "0-4294967295" });
    /// <summary>
    /// Allows up to three comma-separated words taken from created, modified and deleted, for
    /// example created,deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "dhcpCRelPg", "dhcpPRelPg", "fvAEPg", "fvEPg", "infraCEPg", "infraPEPg", "l2extInstP", "l3extInstP", "mgmtInB", "unspecified", "vnsEPpInfo"}, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[]{ }, new string[]{ "0-4294967295" });
    /// <summary>
    /// Binds the class name, the XML element name and the rn pattern to the seven property metas;
    /// ChildAction is not among them.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRtCons", "vzRtCons", "rtfvCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{"admin", "tenant-security"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}
}
