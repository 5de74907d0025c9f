using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
/// <summary>
/// Relation record under the user container, named by its target DN (TDn); the metadata declares it
/// output-only and readable with the "aaa" or "admin" privilege.
/// </summary>
public class AaaRtUserEp : ManagedObject {
    /// Constructor for AaaRtUserEp
    public AaaRtUserEp() {
    }
    /// <summary>
    /// Sets the parent reference before the parent registers this object as a child.
    /// </summary>
    public AaaRtUserEp(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
    }
    /// <summary>
    /// TDn is assigned only after the parent has registered this object, so the naming value is
    /// absent during registration.
    /// </summary>
    public AaaRtUserEp(ManagedObject pMo, string tDn) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         this.tDn = tDn;
    }

    public static string[] AccessPrivilege = new string[] {
        "aaa", 
        "admin"
    };
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "aaaSecRelnHolder", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The template "rtuserEp-{[TDn]}" has to agree with the format used in MakeRn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtUserEp", "aaaRtUserEp", "rtuserEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    /// <summary>
    /// For example, TDn "t1" gives "rtuserEp-[t1]"; the DN is inserted unescaped inside the
    /// brackets.
    /// </summary>
    public override string MakeRn() {
        return string.Format("rtuserEp-[{0}]", tDn);
    }
    #region --properties and fields--

    /// <summary>
    /// Covers four fields; MarkDirty assigns it wholesale.
    /// </summary>
    const uint FLD_MASK0 = 0xF;
    static Dictionary<string, int> propertyIndex;
    string childAction;
    protected internal string ChildAction { get { return childAction; } }
    string lcOwn;
    public string LcOwn { get { return lcOwn; } }
    string modTs;
    public string ModTs { get { return modTs; } }
    string tCl;
    public string TCl { get { return tCl; } }
    string tDn;
    public string TDn { get { return tDn; } }
    #endregion --properties and fields--

    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
    #region --write xml--

    /// <summary>
    /// Writes AaaRtUserEp object as xml to the writer
    /// <param name="w">
    /// XmlWriter object which <br />
    /// writes the AaaRtUserEp object's values as xml. <br />
    /// </param>
    /// <see cref="XmlWriter">See documentation of XmlWriter object</see>
    /// <br />
    /// <remarks>This method may not covered all possible child classes. <br />
    /// you may need to override this method to handle the child classes addition</remarks>
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "aaaRtUserEp", option);
    }
    /// <summary>
    /// write aaaRtUserEp MO as xml to the writer
    /// <param name="w">XmlWriter object which writes the AaaRtUserEp object's values as xml. </param>
    /// <param name="localName">custom local name for this MO</param>
    /// <param name="option">Xml Writer options, refer WriteXmlOption</param>
    /// <see cref="XmlWriter">See documentation of XmlWriter object</see>
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // An unchanged record is skipped entirely under the Dirty option, so its children are not
        // written either.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Only the All option writes attributes; otherwise the element is written empty of
        // attributes around its children.
        if (option == WriteXmlOption.All)  w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("modTs", modTs);
        // Missing rn is taken from dn's last segment, e.g. dn "uni/userext/rtuserEp-[t1]" gives
        // "rtuserEp-[t1]".
        if (option == WriteXmlOption.All)  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("tDn", tDn);
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    #endregion --write xml--

    #region --load xml--
    /// <summary>
    /// Load AaaRtUserEp object values from XmlReader object. <br />
    /// <param name="r">
    /// XmlReader object which reads AaaRtUserEp object's values as xml
    /// </param>
    /// <remarks>This method may not work as expected if there are child classes involved. <br />
    /// You may need to override this method to work with the child classes. <br />
    /// <see cref="XmlReader">See also Xml Reader</see>
    /// </remarks>
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured first, since moving onto attributes changes what IsEmptyElement reports.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Each attribute runs through its own try; an exception stores the raw value as an extra
        // property and continues.
        while (r.MoveToNextAttribute()) // Read attributes
        try {
            switch (r.Name) {
            case "childAction":
                childAction = r.Value;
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
            case "rn":
                // Depends on dn having been read already; if rn precedes dn, an empty rn stays
                // empty.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                break;
            case "status":
                status = r.Value;
                break;
            case "tCl":
                tCl = r.Value;
                break;
            case "tDn":
                tDn = r.Value;
                break;
            default:
                // Attributes this class does not model are preserved with a capitalised first
                // letter.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
        }catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 
            // A self-closing element ends here; the child loop would otherwise read past it.
            if (isEmptyElement) return;
        // Non-element nodes such as text or whitespace are skipped; the first end tag closes this
        // element.
        while (r.Read()) { // read all child xmls
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The factory maps the element name to a class; each child reads its own subtree with
            // the same handle.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }
    #endregion --load xml--

    #region --make parent distinguished name--
    /// <summary>
    /// return parent's distinguished name <br />
    /// <returns>parent's distinguised name (string)</returns>
    /// </summary>
    public string MakePDn() {
        // The parent DN is always the fixed "uni/userext"; string.Format with no arguments returns
        // the text unchanged.
        return string.Format("uni/userext");
    }
    #endregion --make parent distinguished name--
    #region --mark object as dirty--

    /// <summary>
    /// Mark the AaaRtUserEp object &apos;dirty&apos;
    /// </summary>
    public override void MarkDirty() {
        // Sets all four tracked bits, discarding whatever the mask held before.
        dirtyMask0 = FLD_MASK0;
    }
    #endregion --mark object as dirty--
}

}
