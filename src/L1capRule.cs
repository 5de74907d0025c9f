/*
 * Carries a rule record named by subj, scope and type, with constraint, descr and bookkeeping
 * strings, and converts it to and from XML attributes. LoadFromXml copies each attribute of one
 * element into its field and keeps unknown ones in xtraProperty, then creates a child through
 * ClassFactory for each nested element and lets it load itself. WriteXml writes the attributes
 * back, then the children. MakeRn joins the three naming values into the relative name. Every
 * field is a string, so no field assignment parses its text.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
using System;
using System.Linq;
using System.Xml;
using System.Web;
using System.Runtime;
using System.Text.RegularExpressions;

public class L1capRule : ManagedObject {
    private string childAction;
    /// <summary>
    /// Holds whatever text the constraint attribute carried; ConstraintMeta lists
    /// "feature-unavailable" among its strings.
    /// </summary>
    private string constraint;
    private string descr;
    private string lcOwn;
    private string modTs;
    /// <summary>
    /// This is one of the three values MakeRn places in the name, so changing it changes the rn
    /// this object produces.
    /// </summary>
    private string scope;
    private string subj;
    private string type;
    private const uint FLD_MASK0 = 15u;
    public L1capRule() {
    }
    public L1capRule(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            // The parent is stored on this object before the parent is asked to add it, so both
            // links are in place after construction.
            pMo.AddManagedObject(this);
    }
    public L1capRule(ManagedObject pMo, string subj) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        // Scope and type remain null here, so for subj "ethport" MakeRn gives
        // "l1caprule-[ethport]-scope--type-".
        this.subj = subj;
    }
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    public string Constraint {
        get {
            return constraint;
        }
    }
    public string Descr {
        get {
            return descr;
        }
    }
    public string LcOwn {
        get {
            return lcOwn;
        }
    }
    public string ModTs {
        get {
            return modTs;
        }
    }
    public string Scope {
        get {
            return scope;
        }
    }
    public string Subj {
        get {
            return subj;
        }
    }
    public string Type {
        get {
            return type;
        }
    }
    public void AddChild(ManagedObject mo) {
        // The cast fails with InvalidCastException for a ManagedObject that is not an AciBase, and
        // the added child gets no parent set here.
        child.Add((AciBase) (mo));
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "l1capRule", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty, a clean object writes nothing at all, children included. A dirty one writes
        // a bare element, since every attribute line requires All, and then its children with
        // Dirty.
        if ((option == WriteXmlOption.Dirty) && (IsDirty()) == false) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("constraint", constraint); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("descr", descr); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        // If rn is empty and dn is not, the written rn is dn minus its longest prefix ending in a
        // slash at bracket depth zero. The balancing group d tracks open brackets, so
        // "uni/x/l1caprule-[a/b]-scope-node-type-limit" yields
        // "l1caprule-[a/b]-scope-node-type-limit".
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("scope", scope); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("subj", subj); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("type", type); }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be read while still on the element, because on an attribute node IsEmptyElement is
        // false.
        bool b = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
            switch(r.Name) {
                case  "childAction":
                    this.childAction = r.Value;
                    break;
                case  "constraint":
                    this.constraint = r.Value;
                    break;
                case  "descr":
                    this.descr = r.Value;
                    break;
                case  "dn":
                    this.dn = r.Value;
                    break;
                case  "lcOwn":
                    this.lcOwn = r.Value;
                    break;
                case  "modTs":
                    this.modTs = r.Value;
                    break;
                case  "rn":
                    // The derivation needs dn to have been read already, so it only works when dn
                    // precedes rn in the element.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case  "scope":
                    this.scope = r.Value;
                    break;
                case  "status":
                    this.status = r.Value;
                    break;
                case  "subj":
                    this.subj = r.Value;
                    break;
                case  "type":
                    this.type = r.Value;
                    break;
                    default:
                        // Attributes not named above are keyed by Utils.FirstCharUpper of their
                        // name. If this Add throws, the catch stores the same value by indexer,
                        // replacing any earlier entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
            }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content or end tag to read past, so returning here keeps the
        // reader from moving into the parent's siblings.
        if (b) {
            return;
        }
        while(r.Read()) {
            // Children read up to their own end tags, so the first EndElement reached here belongs
            // to this element.
            if ((r.NodeType == XmlNodeType.EndElement)) {
                break;
            }
            if ((r.NodeType != XmlNodeType.Element)) {
                continue;
            }
            // The class is chosen by element name, and the child is added to the list before it
            // reads its attributes and nested elements.
            AciBase aciRn = (AciBase) (ClassFactory.CreateObject(r.Name));
            child.Add(aciRn);
            aciRn.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        // For subj "ethport", scope "node" and type "limit" the result is
        // "l1caprule-[ethport]-scope-node-type-limit". Only subj is wrapped in brackets, which is
        // why the rn prefix rule must skip slashes inside them.
        return string.Format((string) "l1caprule-[{0}]-scope-{1}-type-{2}", (object) subj, scope, type);
    }
    public string MakePDn() {
        // There are no placeholders, so this always returns the text "None".
        return string.Format((string) "None");
    }
    public static string[] AccessPrivilege = new string[]{
        "access-connectivity-l1",
        "admin"
        };
    public static readonly AciPropertyMeta ConstraintMeta = new AciPropertyMeta("Constraint", "constraint", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
        new string[]{
            "feature-unavailable"
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    /// <summary>
    /// The pattern describes up to 128 characters drawn from letters, digits, space and the listed
    /// punctuation. Unlike most properties here, descr is ReadWrite.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
        new string[]{
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[]{
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
        new string[]{
            "defaultValue", 
            "implicit", 
            "local", 
            "policy", 
            "replica", 
            "resolveOnBehalf"
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{
            "defaultValue", 
            "never"
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[]{
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    /// <summary>
    /// Scope is a Naming property alongside subj and type, and these three fill the placeholders in
    /// Meta's naming template.
    /// </summary>
    public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null,
        new string[]{
            "defaultValue", 
            "fabric", 
            "node", 
            "policy-domain"
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    /// <summary>
    /// Up to three comma-separated words from created, modified and deleted match, for example
    /// "created,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[]{
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    public static readonly AciPropertyMeta SubjMeta = new AciPropertyMeta("Subj", "subj", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null,
        new string[]{
            "defaultValue", 
            "ethport", 
            "pc-namespace", 
            "unknown"
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null,
        new string[]{
            "defaultValue", 
            "limit"
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    /// <summary>
    /// The naming template mirrors MakeRn's format with subj bracketed. The privilege array repeats
    /// AccessPrivilege, and the property array holds every meta declared above, including dn, rn
    /// and status, which this class uses but does not declare.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L1capRule", "l1capRule", "l1caprule-{[Subj]}-scope-{scope}-type-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
        },
        new string[]{
            "access-connectivity-l1",
            "admin"
        }, 
        new AciPropertyMeta[]{
            ConstraintMeta, 
            DescrMeta, 
            DnMeta, 
            LcOwnMeta, 
            ModTsMeta, 
            RnMeta, 
            ScopeMeta, 
            StatusMeta, 
            SubjMeta, 
            TypeMeta
        }
    );
}

}
#pragma warning restore 1591
