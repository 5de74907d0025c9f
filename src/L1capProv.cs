/*
 * Holds a capacity record with remaining, total and utilization counts and the naming values subj
 * and type, and converts it to and from XML attributes. LoadFromXml reads one element's attributes
 * into the fields, then creates a child through ClassFactory for each nested element and lets that
 * child read itself. WriteXml writes the same attributes back, followed by the children. MakeRn
 * builds the relative name from subj and type, and the static metadata at the end describes each
 * property and the object as a whole.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
using System;
using System.Linq;
using System.Xml;
using System.Web;
using System.Runtime;
using System.Text.RegularExpressions;

public class L1capProv : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    /// <summary>
    /// Set only by XmlConvert.ToUInt32 in LoadFromXml, so text such as "-1" or "abc" throws, is
    /// caught, and leaves this at its earlier value, which is 0 on a new object.
    /// </summary>
    private uint remaining;
    private string subj;
    private uint total;
    private string type;
    /// <summary>
    /// A byte, so a loaded utilization of "300" overflows XmlConvert.ToByte; the text then goes to
    /// xtraProperty and this field keeps its earlier value.
    /// </summary>
    private byte utilization;
    private const uint FLD_MASK0 = 15u;
    public L1capProv() {
    }
    public L1capProv(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            // The parent is recorded first, and then the parent adds this object to its own
            // collection, so the link runs both ways once construction ends.
            pMo.AddManagedObject(this);
    }
    public L1capProv(ManagedObject pMo, string subj) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        // Only subj is set here and type stays null, so for subj "ethport" MakeRn yields
        // "l1capprov-[ethport]-type-".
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
    public uint Remaining {
        get {
            return remaining;
        }
    }
    public string Subj {
        get {
            return subj;
        }
    }
    public uint Total {
        get {
            return total;
        }
    }
    public string Type {
        get {
            return type;
        }
    }
    public byte Utilization {
        get {
            return utilization;
        }
    }
    public void AddChild(ManagedObject mo) {
        // The cast throws InvalidCastException if mo is not an AciBase, and unlike the pMo
        // constructors this never records a parent on the child.
        child.Add((AciBase) (mo));
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "l1capProv", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty on a clean object nothing is written, not even the element or its children.
        // With Dirty on a dirty object the element is written with no attributes, because each
        // attribute below is gated on All, and the children follow.
        if ((option == WriteXmlOption.Dirty) && (IsDirty()) == false) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("remaining", XmlConvert.ToString((uint) remaining)); }
        // When rn is empty but dn is set, rn is made by deleting the longest prefix of dn that
        // ends in a slash outside square brackets. Group d counts open brackets, and the
        // conditional rejects a slash while any bracket is still open. For dn
        // "sys/l1capprov-[a/b]-type-limit" the slash inside the brackets is skipped, which gives
        // "l1capprov-[a/b]-type-limit".
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("subj", subj); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("total", XmlConvert.ToString((uint) total)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("type", type); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("utilization", XmlConvert.ToString((byte) utilization)); }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving to the attributes, because IsEmptyElement reports false once the
        // reader is on an attribute.
        bool b = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
            switch(r.Name) {
                case  "childAction":
                    this.childAction = r.Value;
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
                case  "remaining":
                    this.remaining = XmlConvert.ToUInt32(r.Value);
                    break;
                case  "rn":
                    // This uses the same prefix rule as WriteXml, but it only sees dn if the dn
                    // attribute came earlier in the element; otherwise an empty rn stays empty.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case  "status":
                    this.status = r.Value;
                    break;
                case  "subj":
                    this.subj = r.Value;
                    break;
                case  "total":
                    this.total = XmlConvert.ToUInt32(r.Value);
                    break;
                case  "type":
                    this.type = r.Value;
                    break;
                case  "utilization":
                    this.utilization = XmlConvert.ToByte(r.Value);
                    break;
                    default:
                        // Unknown attributes are stored under their name after it passes through
                        // Utils.FirstCharUpper. If Add throws, the catch below writes the value by
                        // indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
            }
            }
            catch {
                // Each attribute has its own try, so a bad value is kept as raw text and the
                // remaining attributes still load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's following nodes.
        if (b) {
            return;
        }
        while(r.Read()) {
            // Each child's recursive LoadFromXml consumes its own end tag, so the first EndElement
            // seen here closes this element.
            if ((r.NodeType == XmlNodeType.EndElement)) {
                break;
            }
            if ((r.NodeType != XmlNodeType.Element)) {
                continue;
            }
            // The element name picks the class to create, and the child loads with the same
            // handle.
            AciBase aciRn = (AciBase) (ClassFactory.CreateObject(r.Name));
            child.Add(aciRn);
            aciRn.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        // For subj "ethport" and type "limit" this gives "l1capprov-[ethport]-type-limit", which
        // is the shape of the Meta naming template. Null parts format as empty text.
        return string.Format((string) "l1capprov-[{0}]-type-{1}", (object) subj, type);
    }
    public string MakePDn() {
        // The format string has no placeholders, so the result is always "sys".
        return string.Format((string) "sys");
    }
    public static string[] AccessPrivilege = new string[]{
        "access-connectivity-l1",
        "admin"
        };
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
    public static readonly AciPropertyMeta RemainingMeta = new AciPropertyMeta("Remaining", "remaining", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
        new string[]{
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
    /// The pattern accepts up to three comma-separated words from created, modified and deleted,
    /// such as "created,modified".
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
    public static readonly AciPropertyMeta TotalMeta = new AciPropertyMeta("Total", "total", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
        new string[]{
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
    public static readonly AciPropertyMeta UtilizationMeta = new AciPropertyMeta("Utilization", "utilization", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
        new string[]{
        }, 
        new string[]{
            "0-4294967295"
        }
    );
    /// <summary>
    /// The template names subj and type, the two properties whose metas use AccessType.Naming. The
    /// array lists every property meta above, including dn, rn and status, which this class uses
    /// but does not declare.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L1capProv", "l1capProv", "l1capprov-{[Subj]}-type-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
        },
        new string[]{
            "access-connectivity-l1",
            "admin"
        }, 
        new AciPropertyMeta[]{
            DnMeta, 
            LcOwnMeta, 
            ModTsMeta, 
            RemainingMeta, 
            RnMeta, 
            StatusMeta, 
            SubjMeta, 
            TotalMeta, 
            TypeMeta, 
            UtilizationMeta
        }
    );
}

}
#pragma warning restore 1591
