/*
 * Models a read-only record that is named by one name field and holds a key string, and moves it
 * between objects and XML. LoadFromXml copies attributes into the private fields and keeps unknown
 * ones in xtraProperty. It then builds each nested element as a child object and recurses with the
 * same handle. WriteXml writes the fields back only under the All option, so a Dirty write carries
 * just the element and its children. MakeRn names the object from name, and Meta lists the
 * property descriptors.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Calranex.Aci {
public class VnsMCredSecret : ManagedObject {

    private string childAction;
    private string key;
    private string lcOwn;
    private string modTs;
    private string name;

    /// <summary>
    /// Holds the four low bits (0x0f), which VnsMDev's WriteXml reads for dn (1), rn (2), status
    /// (4) and extra properties (8); this class has no setters, so it has no bits above them.
    /// </summary>
    private const uint FLD_MASK0 = 0x0fU;

    public VnsMCredSecret() {
    }

    /// <summary>
    /// Links the object both ways: it records pMo as its parent, then hands itself to pMo through
    /// AddManagedObject, so a null pMo ends in an exception.
    /// </summary>
    public VnsMCredSecret(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces the mask with all four bits rather than OR-ing them in.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get { return childAction; }
    }

    public string Key {
        get { return key; }
    }

    public string LcOwn {
        get { return lcOwn; }
    }

    public string ModTs {
        get { return modTs; }
    }

    public string Name {
        get { return name; }
    }

    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "vnsMCredSecret", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A Dirty write of an object that IsDirty reports clean produces nothing, not even its
        // children.
        if (option == WriteXmlOption.Dirty && ! IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute here is gated on All alone, so under Dirty the output is a bare start
        // tag, whatever childWriteXml emits, and the end tag.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("key", key); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
        // When rn is empty but dn is set, rn is rebuilt by stripping the longest prefix that ends
        // in a slash outside square brackets; group d counts open brackets, and the conditional
        // fails while any stay open. For example, "uni/a/mCredSecret-s1" gives "mCredSecret-s1"
        // and "uni/a/x-[p/q]" gives "x-[p/q]".
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read now, while the reader is on the element; once
        // MoveToNextAttribute lands on an attribute, it reports false.
        bool WasEmptyElement = r.IsEmptyElement;

        SetHandle(Acihandle);

        while (r.MoveToNextAttribute()) {
            try {
        switch  (r.Name) {
            case "childAction" :
                childAction = (r.Value);
                break;
            case "dn" :
                dn = (r.Value);
                break;
            case "key" :
                key = (r.Value);
                break;
            case "lcOwn" :
                lcOwn = (r.Value);
                break;
            case "modTs" :
                modTs = (r.Value);
                break;
            case "name" :
                name = (r.Value);
                break;
            case "rn" :
                // The fallback reads dn as loaded so far, so it only works if the dn attribute
                // came before rn or dn was already set.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                break;
            case "status" :
                status = (r.Value);
                break;
            default:
                // Unknown attributes are kept under the name Utils.FirstCharUpper returns; if the
                // Add throws, the catch writes the value through the indexer instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
            }
            catch {
                // This is the fallback if the switch throws.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no content, so reading on would consume the parent's
        // following nodes.
        if (WasEmptyElement) {
            return;
        }

        // Each child's LoadFromXml consumes its own subtree through its end tag, so the first
        // EndElement seen here closes this element; text, whitespace and other non-element nodes
        // are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The child is added to the list before it loads, so it stays there even if its load
            // throws.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // For name "s1" this returns "mCredSecret-s1", the shape of Meta's rn template; a null
        // name gives "mCredSecret-".
        return string.Format("mCredSecret-{0}", name);
    }

    public string MakePDn() {
        return string.Format("None");
    }
    public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Ties the class name, the element name vnsMCredSecret and the rn template together with an
    /// empty class-name list and the two privileges also held in AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsMCredSecret", "vnsMCredSecret", "mCredSecret-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {
        DnMeta,
        KeyMeta,
        LcOwnMeta,
        ModTsMeta,
        NameMeta,
        RnMeta,
        StatusMeta
    });
}

}
