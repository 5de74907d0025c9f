using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
/// <summary>
/// Relation record pointing at a device domain reference container through TDn; output-only by its
/// metadata and limited to the "admin" privilege.
/// </summary>
public class AaaRtVDevDomainRefContToDomainRef : ManagedObject {
    /// Constructor for AaaRtVDevDomainRefContToDomainRef
    public AaaRtVDevDomainRefContToDomainRef() {
    }
    /// <summary>
    /// Parent is assigned first, then the parent adds this object to its child list.
    /// </summary>
    public AaaRtVDevDomainRefContToDomainRef(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
    }
    /// <summary>
    /// TDn follows registration, so the relative name only becomes meaningful after this
    /// constructor ends.
    /// </summary>
    public AaaRtVDevDomainRefContToDomainRef(ManagedObject pMo, string tDn) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         this.tDn = tDn;
    }

    public static string[] AccessPrivilege = new string[] {
        "admin"
    };
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsVDevDomainRefCont" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Name template "rtvnsVDevDomainRefContToDomainRef-{[TDn]}"; MakeRn must produce the same
    /// shape.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtVDevDomainRefContToDomainRef", "aaaRtVDevDomainRefContToDomainRef", "rtvnsVDevDomainRefContToDomainRef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    /// <summary>
    /// For example, TDn "d1" yields "rtvnsVDevDomainRefContToDomainRef-[d1]"; a null TDn yields
    /// empty brackets.
    /// </summary>
    public override string MakeRn() {
        return string.Format("rtvnsVDevDomainRefContToDomainRef-[{0}]", tDn);
    }
    #region --properties and fields--

    /// <summary>
    /// Mask of four bits used by MarkDirty to flag every tracked field.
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
    /// Writes AaaRtVDevDomainRefContToDomainRef object as xml to the writer
    /// <param name="w">
    /// XmlWriter object which <br />
    /// writes the AaaRtVDevDomainRefContToDomainRef object's values as xml. <br />
    /// </param>
    /// <see cref="XmlWriter">See documentation of XmlWriter object</see>
    /// <br />
    /// <remarks>This method may not covered all possible child classes. <br />
    /// you may need to override this method to handle the child classes addition</remarks>
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "aaaRtVDevDomainRefContToDomainRef", option);
    }
    /// <summary>
    /// write aaaRtVDevDomainRefContToDomainRef MO as xml to the writer
    /// <param name="w">XmlWriter object which writes the AaaRtVDevDomainRefContToDomainRef object's values as xml. </param>
    /// <param name="localName">custom local name for this MO</param>
    /// <param name="option">Xml Writer options, refer WriteXmlOption</param>
    /// <see cref="XmlWriter">See documentation of XmlWriter object</see>
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Returning here under the Dirty option drops the whole subtree, children included, when
        // this record is unchanged.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Every attribute is conditioned on All; the Dirty option writes a bare element plus
        // children.
        if (option == WriteXmlOption.All)  w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("modTs", modTs);
        // Derives rn from the part of dn after its last '/', e.g. dn
        // "a/rtvnsVDevDomainRefContToDomainRef-[d1]" gives
        // "rtvnsVDevDomainRefContToDomainRef-[d1]".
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
    /// Load AaaRtVDevDomainRefContToDomainRef object values from XmlReader object. <br />
    /// <param name="r">
    /// XmlReader object which reads AaaRtVDevDomainRefContToDomainRef object's values as xml
    /// </param>
    /// <remarks>This method may not work as expected if there are child classes involved. <br />
    /// You may need to override this method to work with the child classes. <br />
    /// <see cref="XmlReader">See also Xml Reader</see>
    /// </remarks>
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be read while the reader is still on the element, before attribute navigation moves
        // it.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        // The try is the loop body; a throwing attribute is recorded as an extra property and
        // reading continues with the next attribute.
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
                // Only works if dn appeared earlier among the attributes; otherwise the empty
                // value is kept.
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
                // Unrecognised attributes go to the extra-property store keyed by the name with
                // its first letter upper-cased.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
        }catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 
            // Nothing follows a self-closing element, so loading stops after its attributes.
            if (isEmptyElement) return;
        // Stops at the first end tag, which belongs to this element because children read through
        // their own end tags.
        while (r.Read()) { // read all child xmls
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // Created from the element name and added to the children before loading, sharing this
            // object's handle.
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
        // Returns the constant "None"; no parent DN is built from this record's fields.
        return string.Format("None");
    }
    #endregion --make parent distinguished name--
    #region --mark object as dirty--

    /// <summary>
    /// Mark the AaaRtVDevDomainRefContToDomainRef object &apos;dirty&apos;
    /// </summary>
    public override void MarkDirty() {
        // Replaces the mask with all four bits set rather than adding to earlier flags.
        dirtyMask0 = FLD_MASK0;
    }
    #endregion --mark object as dirty--
}

}
