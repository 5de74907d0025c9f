/*
 * Holds one congestion-management object as text fields and moves it to and from XML. The setters
 * of algo, descr and name check the value against the pattern on the property, then raise a bit in
 * the shared dirtyMask0. In Dirty mode, WriteXml reads those bits so that only changed attributes
 * are emitted. LoadFromXml fills the fields straight from attributes, with no checks and no dirty
 * bits, and keeps unknown or unparsable attributes in xtraProperty. It then creates a child object
 * for each nested element and loads it recursively. The static meta fields describe each property
 * and the class as a whole.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

///<Summary>
///Configure congestion management algorithm
///</Summary>
public partial class QosCong : ManagedObject {
    /// <summary>
    /// These fields mirror XML attributes of the same names. Only algo, descr and name have public
    /// setters; the rest change only through LoadFromXml.
    /// </summary>
    private string algo;
    private string childAction;
    private string descr;
    private string ecn;
    private string lcOwn;
    private string modTs;
    private string name;
    private ushort uid;

    // ExplicitDefault Mask : 127
    private const uint FLD_MASK0_ALGO = 0x10u;
    /// <summary>
    /// Bit layout of dirtyMask0 as WriteXml reads it: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
    /// attributes, then algo, descr and name at 0x10, 0x20 and 0x40.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 0x20u;
    private const uint FLD_MASK0_NAME = 0x40u;
    /// <summary>
    /// Covers all seven bits, so a Dirty write after MarkDirty emits every attribute that Dirty
    /// mode can emit.
    /// </summary>
    private const uint FLD_MASK0 = 0x7fu;

    public QosCong()
        : base() {
    }

    /// <summary>
    /// Sets the parent link, then registers with the parent, so the link runs both ways. pMo must
    /// not be null, because a method is called on it.
    /// </summary>
    public QosCong(ManagedObject pMo)
       : base() {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // Assigns rather than ORs, so dn, rn, status and the extra-attribute bit are set as well.
        this.dirtyMask0 = FLD_MASK0;
    }

    [RegularExpression("^(defaultValue|tail-drop|wred)$")]
    public string Algo {
        get {
            return algo;
        }
        set {
            // ValidateProperty throws ValidationException on a value that fails the pattern,
            // before the bit or field changes, so a rejected value leaves the object untouched.
            // Null passes, since the pattern check accepts null and empty strings.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Algo" });
            this.dirtyMask0 |= FLD_MASK0_ALGO;
            this.algo = value;
        }
    }

    /// <summary>
    /// childAction, like ecn, lcOwn, modTs and uid, is filled only by LoadFromXml and written only
    /// in All mode.
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    /// <summary>
    /// Allows up to 128 characters from the listed set; a value holding a double quote or an equals
    /// sign makes the setter throw.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return descr;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
            this.dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    }

    public string Ecn {
        get {
            return ecn;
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

    /// <summary>
    /// Allows letters, digits and - . : _ only, up to 64 characters; a space makes the setter
    /// throw.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    public string Name {
        get {
            return name;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
            this.dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }

    public ushort Uid {
        get {
            return uid;
        }
    }

    /// <summary>
    /// Appends to the same child list that LoadFromXml fills, without setting the child's parent
    /// link as the parent-taking constructor does.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { this.WriteXml(w, "qosCong", option); }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode an unchanged object writes nothing, not even an empty element.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
        w.WriteStartElement(localName);
        // Each writable attribute is written in any mode but Dirty, and in Dirty mode only when
        // its bit is set. For example, with only 0x40 set, name is the one attribute written from
        // this group.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ALGO) != 0) w.WriteAttributeString("algo", this.algo);
        // Read-only attributes are written only in All mode.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("ecn", this.ecn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
        // An empty rn is rebuilt from dn by removing everything up to the last slash outside
        // square brackets. For example, dn uni/tn-a/pol-[x/y] gives pol-[x/y]: cutting at the
        // inner slash would leave a bracket open, so the balance check rejects that match.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0u) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0u) w.WriteAttributeString("status", this.status);
        // Skipped when xtraProperty holds Uid, which happens when LoadFromXml could not parse the
        // uid. The raw text is then written by the loop below, so uid appears only once.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
        // All extra attributes share the single 0x8 bit, so in Dirty mode they are written
        // together or not at all.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0u)
            foreach (String xtraProp in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving onto the attributes, because IsEmptyElement only reports on the
        // element node; it later decides whether content follows.
        bool isEmpty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        // Fields are assigned directly here, so nothing is validated and no dirty bit is raised.
        while (r.MoveToNextAttribute())
            try {
                switch(r.Name) {
                    case "algo":
                        this.algo = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "ecn":
                        this.ecn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        // Derives rn from dn only if the dn attribute appeared earlier; when rn
                        // comes first, dn is still unset and the empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // ToUInt16 throws on text that is not a whole number from 0 to 65535, such
                        // as 70000. The catch then stores the text under Uid, and uid keeps its
                        // previous value.
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are stored with the first letter raised.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Any failure in the switch lands here; the indexer replaces instead of adding, so
                // a repeated name keeps its last value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        // A self-closed element has no content, so reading on would consume nodes that belong to
        // the parent.
        if (isEmpty) return;
        while (r.Read()) {
            // Child elements are handed to their own LoadFromXml before this loop reads on, so the
            // end tag met here closes this element.
            if (r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace and other non-element nodes are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // ClassFactory picks the class from the tag name; the child joins the list before
            // loading and receives the same handle.
            AciBase childobj = ClassFactory.CreateObject(r.Name);
            this.child.Add(childobj);
            childobj.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {
        // Returns the fixed text None; no value is built from the object's fields.
        return string.Format("None");
    }

    public static string[] AccessPrivilege = new string[] { "access-connectivity-l1","access-qos","admin" };
    /// <summary>
    /// The values listed for algo are the same three the setter's pattern allows.
    /// </summary>
    public static readonly AciPropertyMeta AlgoMeta = new AciPropertyMeta("Algo", "algo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"defaultValue",@"tail-drop",@"wred" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta EcnMeta = new AciPropertyMeta("Ecn", "ecn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue",@"disabled",@"enabled" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue",@"implicit",@"local",@"policy",@"replica",@"resolveOnBehalf" }, new string[] { "0-4294967295" });
    /// <summary>
    /// Besides a timestamp matching this pattern, modTs may hold defaultValue or never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status accepts up to three of created, modified and deleted joined by commas, such as
    /// created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Ties the class name, the tag qosCong, the naming text cong, the privilege list and all ten
    /// property metas together, with no related class names listed.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("QosCong", "qosCong", "cong", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "access-connectivity-l1","access-qos","admin" }, new AciPropertyMeta[] { AlgoMeta, DescrMeta, DnMeta, EcnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
}
}
