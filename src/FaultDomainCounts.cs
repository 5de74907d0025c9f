/*
 * Holds the fault counts of one named domain, split by severity into critical, major, minor and
 * warning, which the model only reports and never accepts as input. Instances are filled from XML
 * through LoadFromXml, which also builds child objects, and are written back through WriteXml,
 * which nests the children's XML inside this element. The static property metadata and Meta
 * describe each attribute's type, access and allowed values, and give the naming pattern used by
 * MakeRn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class FaultDomainCounts : ManagedObject {
    public FaultDomainCounts(): base() {}

    /// <summary>
    /// Sets the parent link and registers this object in the parent's children, so the caller does
    /// not need to add it separately.
    /// </summary>
    public FaultDomainCounts(ManagedObject pMo): base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public static string[] AccessPrivilege = new string[] { "admin" };

    public static readonly AciPropertyMeta CritMeta = new AciPropertyMeta("Crit", "crit", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DomainMeta = new AciPropertyMeta("Domain", "domain", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "access", "defaultValue", "external", "framework", "infra", "management", "security", "tenant", "unspecified" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MajMeta = new AciPropertyMeta("Maj", "maj", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MinorMeta = new AciPropertyMeta("Minor", "minor", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta WarnMeta = new AciPropertyMeta("Warn", "warn", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The naming pattern "domain-{domain}" matches MakeRn, so the Domain value alone decides this
    /// object's relative name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FaultDomainCounts", "faultDomainCounts", "domain-{domain}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CritMeta, DnMeta, DomainMeta, LcOwnMeta, MajMeta, MinorMeta, ModTsMeta, RnMeta, StatusMeta, WarnMeta });

    private string childAction;
    private uint crit;
    private string domain;
    private string lcOwn;
    private uint maj;
    private uint minor;
    private string modTs;
    private uint warn;

    /// <summary>
    /// Covers the four low bits of the dirty mask; MarkDirty sets all of them at once.
    /// </summary>
    private const uint FLD_MASK0 = 0xf;

    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    public uint Crit {
        get {
            return crit;
        }
    }
    public string Domain {
        get {
            return domain;
        }
    }
    public string LcOwn {
        get {
            return lcOwn;
        }
    }
    public uint Maj {
        get {
            return maj;
        }
    }
    public uint Minor {
        get {
            return minor;
        }
    }
    public string ModTs {
        get {
            return modTs;
        }
    }
    public uint Warn {
        get {
            return warn;
        }
    }

    /// <summary>
    /// Appends to the child list without setting the child's parent, unlike the parent-taking
    /// constructor.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "faultDomainCounts", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // When only dirty output is requested and nothing is dirty, nothing is written, and that
        // includes the children.
        if(option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }

        // With any option other than All, the element is written with no attributes and holds only
        // the children's output.
        w.WriteStartElement(localName);
        if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("crit", XmlConvert.ToString(crit)); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("domain", domain); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("maj", XmlConvert.ToString(maj)); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("minor", XmlConvert.ToString(minor)); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        // When rn is empty, it is taken from dn by removing everything up to the last slash that
        // lies outside square brackets; for "a/b[x/y]/domain-tenant" the slash inside the brackets
        // is skipped, which leaves "domain-tenant".
        if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        if(option == WriteXmlOption.All) { w.WriteAttributeString("warn", XmlConvert.ToString(warn)); }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // This is read before moving through the attributes, because once the reader is positioned
        // on an attribute IsEmptyElement reports false.
        bool wasEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);

        while(r.MoveToNextAttribute()) {
            try
            {
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "crit":
                        // A value that is not a valid unsigned 32-bit number throws here, which
                        // sends the raw text to the catch block and leaves crit at its previous
                        // value.
                        this.crit = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "domain":
                        this.domain = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "maj":
                        this.maj = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "minor":
                        this.minor = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rn":
                        // The fallback to dn works only when the dn attribute comes before rn in
                        // the element; if it comes after, dn is still unset and the empty value is
                        // kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "warn":
                        this.warn = XmlConvert.ToUInt32(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under a name whose first letter is made
                        // upper case, so that they are not lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Handles both a failed number conversion and an Add on a key that is already
                // present; the indexer stores the value or replaces the old one instead of
                // throwing.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if(wasEmpty) {
            return;
        }
        // The loop ends at this element's end tag and skips text, whitespace and other non-element
        // nodes. Each child element is created by its tag name and then reads its own subtree.
        while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement) {
                return;
            } else if(r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase mo = (AciBase) ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        // For a Domain of "infra" this gives "domain-infra"; a null Domain gives just "domain-".
        return string.Format("domain-{0}", domain);
    }
    public string MakePDn() {
        // The parent DN is not built from any field and is always the literal text "None".
        return string.Format("None");
    }
}
}
