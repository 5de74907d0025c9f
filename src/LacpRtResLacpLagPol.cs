/*
 * Holds a read-only lacpRtResLacpLagPol object that is filled from XML and written back out as
 * XML. LoadFromXml copies known attributes into private fields and keeps unknown or failing ones
 * in xtraProperty. It then builds child objects through ClassFactory and recurses into each one.
 * WriteXml emits every attribute only under WriteXmlOption.All, and no property has a setter, so a
 * Dirty write carries just the element and its children. The static Meta region describes the same
 * properties for code that works from metadata.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
/// <summary>
                ///The lacpRtResLacpLagPol entity.
                /// </summary>

public class LacpRtResLacpLagPol : ManagedObject
{
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// Covers the four low dirty bits, 0x1 through 0x8. This class tests no single bit itself, so
    /// the mask matters only through IsDirty and the base class.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    private static Dictionary<string, int> propertyIndex;

    public LacpRtResLacpLagPol(): base()
    {
    }

    /// <summary>
    /// Links both ways: the parent is recorded on this object and this object is added to the
    /// parent's children, so pMo must not be null.
    /// </summary>
    public LacpRtResLacpLagPol(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all four bits at once, so that a following Dirty write is not cut short by the IsDirty
    /// check.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }


    protected internal string ChildAction
    {   get {
            return this.childAction;
        }
    }


    public string LcOwn
    {   get {
            return this.lcOwn;
        }
    }


    public string ModTs
    {   get {
            return this.modTs;
        }
    }


    public string TCl
    {   get {
            return this.tCl;
        }
    }


    public string TDn
    {   get {
            return this.tDn;
        }
    }

    /// <summary>
    /// Only appends to the child list; unlike the parent constructor, it does not record this
    /// object as the child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
    
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "lacpRtResLacpLagPol", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A Dirty write of an unchanged object emits nothing at all, not even an empty element.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute of this class is gated on All, so any other option writes the bare
        // element with its children.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty but dn is known, rn is rebuilt from dn. The pattern matches the
            // longest prefix ending in a slash that lies outside square brackets, and deleting
            // that prefix leaves the last segment. For example, "uni/infra/rsx-[a/b]" yields
            // "rsx-[a/b]", because the slash inside the brackets is not counted.
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn ) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn) );
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", this.tDn);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
        // attribute, where it no longer describes the element.
        bool skip = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            switch (r.Name)
            {
                case "childAction":
                    // Each case uses the same fallback: if reading or storing the value throws,
                    // the raw text is kept in xtraProperty under the attribute name with its first
                    // letter raised, so childAction becomes ChildAction.
                    try {
                        this.childAction = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "dn":
                    try {
                        dn = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "lcOwn":
                    try {
                        this.lcOwn = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "modTs":
                    try {
                        this.modTs = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "rn":
                    try {
                        // An empty rn is derived from dn in the same way as in WriteXml, which
                        // works only if the dn attribute came earlier in the element.
                        rn = ( String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value );
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "status":
                    try {
                        status = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "tCl":
                    try {
                        this.tCl = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "tDn":
                    try {
                        this.tDn = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;

                // Unknown attributes are kept rather than dropped, using the same key form as
                // failed ones.
                default:
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
            }
        }
        // An element written as <x/> has no content or end tag, so reading further would consume
        // the parent's nodes.
        if (skip)
        {
            return;
        }
        dynamic d = null;
        // Stops at the first end tag. That tag is this element's own as long as each child's
        // LoadFromXml leaves the reader on that child's end tag, as this loop does. Text,
        // whitespace and comments are skipped.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                break;
            }
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }
             // The object type is chosen by the element name, and the conversion to AciBase
             // through dynamic is checked only at run time.
             d = ClassFactory.CreateObject(r.Name);
             AciBase o = d;
            child.Add(o);
            o.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns the fixed text "None"; the format string has no placeholders.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }


    #region ' Meta '
    public static string[] AccessPrivilege = {"access-connectivity-l1", "access-protocol-l1", "admin"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The modTs pattern accepts an optional three-digit fraction and an optional +hh:mm offset,
    /// and the named values "defaultValue" and "never" are listed alongside it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The status pattern allows up to three comma-separated words from created, modified and
    /// deleted, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraInfra", "unspecified"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The rn format "rtresLacpLagPol" contains no placeholder, unlike "lbp-{name}" in LbpPol.
    /// OutputOnly matches the lack of setters, and the privileges repeat AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("LacpRtResLacpLagPol", "lacpRtResLacpLagPol", "rtresLacpLagPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-connectivity-l1", "access-protocol-l1", "admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    #endregion


}

} // Calranex.Aci
