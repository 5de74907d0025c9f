/*
 * Models one output-only object named by its tDn, with the same fields and XML round trip as its
 * rtfvCons sibling but its own element name and rn prefix. Constructors attach it to a parent.
 * LoadFromXml fills the private fields, routes unknown attributes to xtraProperty and builds
 * nested children, and WriteXml writes the fields back before the children. The static metas list
 * every property, and Meta's naming pattern is what MakeRn builds from tDn.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Owns five string fields; dn, rn, status, child and xtraProperty are inherited and are handled in
/// the same read and write paths.
/// </summary>
public class VzRtConsIf : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    public VzRtConsIf() { }

    /// <summary>
    /// Records pMo as parent and adds this object to it, so pMo has to be non-null.
    /// </summary>
    public VzRtConsIf(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Also stores tDn, the Naming property that MakeRn puts inside the brackets.
    /// </summary>
    public VzRtConsIf(ManagedObject pMo, string tDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    /// <summary>
    /// Has the low four bits set (0xf).
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32) 0xfU;

    /// <summary>
    /// Replaces dirtyMask0 outright, so any higher bits already set there are lost.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = VzRtConsIf.FLD_MASK0;
    }

    /// <summary>
    /// Narrower access than the public getters; childAction is read and written as XML but Meta's
    /// property list leaves it out.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    public string LcOwn { get { return lcOwn; } }

    public string ModTs { get { return modTs; } }

    public string TCl { get { return tCl; } }

    public string TDn { get { return tDn; } }

    /// <summary>
    /// Adds mo to child without calling SetParentManagedObject on it.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }

    /// <summary>
    /// Writes under the element name vzRtConsIf, which matches Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vzRtConsIf", option); }

    /// <summary>
    /// Dirty on a clean object returns before anything is written. Dirty on a dirty object gives an
    /// element with no attributes, because only All writes them, and the children are still visited
    /// with Dirty. Any option other than All or Dirty writes the element and its children without
    /// attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        // An empty rn with a known dn is rebuilt by removing everything up to the last slash
        // outside square brackets, which the balancing group d counts. For example,
        // a/b/rtfvConsIf-[c/d] gives rtfvConsIf-[c/d].
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
        // Nested objects go inside this element, before the end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// When the element has content, it stops on this element's end tag, leaving the reader where
    /// the caller's loop expects it.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Taken before the attribute loop, because IsEmptyElement is false once the reader is on
        // an attribute.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // A throw while storing is caught, and the value then goes into xtraProperty through
            // its indexer under the upper-cased name.
            try {
                switch (r.Name) {
                case "childAction": childAction = r.Value; break;
                case "dn": dn = r.Value; break;
                case "lcOwn": lcOwn = r.Value; break;
                case "modTs": modTs = r.Value; break;
                // The dn fallback only works if dn was read first; attribute order decides whether
                // an empty rn is filled.
                case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                case "status": status = r.Value; break;
                case "tCl": tCl = r.Value; break;
                case "tDn": tDn = r.Value; break;
                // Keeps unlisted attributes, keyed by the name with its first letter made upper
                // case.
                default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // Nothing follows an empty element, so there is nothing more to read.
        if (isEmpty) return;
        while (r.Read()) {
            // Nested elements are consumed by their own objects, so this end tag closes the
            // current element.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // ClassFactory picks the class by element name, and the object joins child before
            // loading its subtree.
            AciBase m = ClassFactory.CreateObject(r.Name);
            child.Add(m);
            m.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Gives the prefix followed by tDn in brackets. For example, tDn a/b yields rtfvConsIf-[a/b],
    /// and a null tDn yields rtfvConsIf-[].
    /// </summary>
    public override string MakeRn() {
        return string.Format("rtfvConsIf-[{0}]", tDn);
    }

    /// <summary>
    /// Returns the fixed text None whatever the object holds.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// Matches the privilege list given to Meta.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin",
        "tenant-security",
    };

    /// <summary>
    /// Only TDnMeta is Naming and only StatusMeta is ReadWrite; the other metas are ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{ }, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });
    /// <summary>
    /// The pattern is a date-time with an optional three-digit fraction and an optional +hh:mm
    /// offset; defaultValue and never are also listed.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{ }, new string[]{ "0-4294967295" });
    /// <summary>
    /// Accepts up to three comma-separated status words from created, modified and deleted, such as
    /// modified,deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "dhcpCRelPg", "dhcpPRelPg", "fvAEPg", "fvEPg", "infraCEPg", "infraPEPg", "l2extInstP", "l3extInstP", "mgmtInB", "unspecified", "vnsEPpInfo"}, new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[]{ }, new string[]{ "0-4294967295" });
    /// <summary>
    /// Joins the class name, the element name and the rtfvConsIf-{[TDn]} pattern with the seven
    /// property metas; ChildAction is absent.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRtConsIf", "vzRtConsIf", "rtfvConsIf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{"admin", "tenant-security"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}
}
