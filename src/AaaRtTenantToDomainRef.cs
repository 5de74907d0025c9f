using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
/// <summary>
/// Relation record whose relative name is built from the target DN (TDn); its metadata marks it
/// output-only, read back from the controller and not configured.
/// </summary>
public class AaaRtTenantToDomainRef : ManagedObject {
    /// Constructor for AaaRtTenantToDomainRef
    public AaaRtTenantToDomainRef() {
    }
    /// <summary>
    /// Links this record to its parent and registers it among the parent's children, in that order,
    /// so the parent holds an object that already knows its parent.
    /// </summary>
    public AaaRtTenantToDomainRef(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
    }
    /// <summary>
    /// TDn is set after registration, so anything the parent derives from the name while adding
    /// sees TDn still empty.
    /// </summary>
    public AaaRtTenantToDomainRef(ManagedObject pMo, string tDn) {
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
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgTenant", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The name template "rtdbgTenantToDomainRef-{[TDn]}" must stay in step with MakeRn below; TDn
    /// is the only naming property.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtTenantToDomainRef", "aaaRtTenantToDomainRef", "rtdbgTenantToDomainRef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    /// <summary>
    /// The target DN is wrapped in brackets as is, e.g. TDn "uni/tn-a" gives
    /// "rtdbgTenantToDomainRef-[uni/tn-a]". A null TDn gives "rtdbgTenantToDomainRef-[]".
    /// </summary>
    public override string MakeRn() {
        return string.Format("rtdbgTenantToDomainRef-[{0}]", tDn);
    }
    #region --properties and fields--

    /// <summary>
    /// Four low bits set; MarkDirty copies this whole mask, flagging every tracked field at once.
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
    /// Writes AaaRtTenantToDomainRef object as xml to the writer
    /// <param name="w">
    /// XmlWriter object which <br />
    /// writes the AaaRtTenantToDomainRef object's values as xml. <br />
    /// </param>
    /// <see cref="XmlWriter">See documentation of XmlWriter object</see>
    /// <br />
    /// <remarks>This method may not covered all possible child classes. <br />
    /// you may need to override this method to handle the child classes addition</remarks>
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "aaaRtTenantToDomainRef", option);
    }
    /// <summary>
    /// write aaaRtTenantToDomainRef MO as xml to the writer
    /// <param name="w">XmlWriter object which writes the AaaRtTenantToDomainRef object's values as xml. </param>
    /// <param name="localName">custom local name for this MO</param>
    /// <param name="option">Xml Writer options, refer WriteXmlOption</param>
    /// <see cref="XmlWriter">See documentation of XmlWriter object</see>
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option an unchanged record writes nothing at all, not even its element or
        // its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Attributes are written only for the All option; any other option emits a bare element
        // that still wraps its children.
        if (option == WriteXmlOption.All)  w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("modTs", modTs);
        // When rn is unset but dn is known, the text after the last '/' of dn is written, e.g. dn
        // "x/rtdbgTenantToDomainRef-[t]" gives "rtdbgTenantToDomainRef-[t]".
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
    /// Load AaaRtTenantToDomainRef object values from XmlReader object. <br />
    /// <param name="r">
    /// XmlReader object which reads AaaRtTenantToDomainRef object's values as xml
    /// </param>
    /// <remarks>This method may not work as expected if there are child classes involved. <br />
    /// You may need to override this method to work with the child classes. <br />
    /// <see cref="XmlReader">See also Xml Reader</see>
    /// </remarks>
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving to the attributes, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        // The loop body is the single try statement, so a failure on one attribute is stored and
        // the remaining attributes are still read.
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
                // Falls back to dn only if the dn attribute came earlier in the element; attribute
                // order decides whether rn can be derived.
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
                // Unknown attributes are kept under their name with the first letter upper-cased,
                // e.g. "foo" becomes "Foo".
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
        }catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 
            // A self-closing element has no child nodes or end tag, so reading further would
            // consume the next sibling.
            if (isEmptyElement) return;
        while (r.Read()) { // read all child xmls
            // The first end tag reached is this element's own, since each child consumes its own
            // subtree.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The element name picks the child class; the child is attached before it loads, and
            // receives the same handle.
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
        // No parent DN is derived for this class; the fixed text "None" is returned regardless of
        // TDn.
        return string.Format("None");
    }
    #endregion --make parent distinguished name--
    #region --mark object as dirty--

    /// <summary>
    /// Mark the AaaRtTenantToDomainRef object &apos;dirty&apos;
    /// </summary>
    public override void MarkDirty() {
        // Overwrites the mask rather than OR-ing into it, so all four bits end up set.
        dirtyMask0 = FLD_MASK0;
    }
    #endregion --mark object as dirty--
}

}
