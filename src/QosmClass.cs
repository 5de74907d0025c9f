/*
 * Represents one QoS class object that exposes its properties through getters only, so its fields
 * get values only by parsing an XML element. LoadFromXml copies known attributes into private
 * fields and parks unknown or unparsable ones in xtraProperty. It then creates each nested element
 * through ClassFactory and recurses into it. WriteXml emits the same attribute set and hands
 * nested children to childWriteXml. MakeRn and MakePDn build the naming strings, and the static
 * Meta table records the listed properties' types, access and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
using static AciMoMeta.AccessType;
using static AciPropertyMeta.AccessType;
public class QosmClass : ManagedObject {
    private string childAction;
    private string modTs;
    private uint ppfInstId;
    private uint ppfStartId;
    private string qosGrp;
    private string stateId;
    private static Dictionary<string, int> propIndex;

    private const UInt32 FLD_MASK0 = 0x0000000Fu;
    public QosmClass() : base() {
    }

    /// <summary>
    /// Links in both directions: the new object records pMo as its parent and is added to pMo's
    /// children, so pMo must not be null.
    /// </summary>
    public QosmClass(ManagedObject pMo) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns the four low bits (0xF) to dirtyMask0, replacing the whole mask rather than OR-ing
    /// into it.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get { return childAction; }
        }

    public string ModTs {
        get { return modTs; }
        }

    public uint PpfInstId {
        get { return ppfInstId; }
        }

    public uint PpfStartId {
        get { return ppfStartId; }
        }

    public string QosGrp {
        get { return qosGrp; }
        }

    public string StateId {
        get { return stateId; }
        }

    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "qosmClass", option);
    }

    /// <summary>
    /// Dirty mode skips the whole element, children included, when the object is not dirty. When it
    /// is dirty, the element is still written with no attributes, because each attribute is guarded
    /// by option == All; only child elements follow, through childWriteXml with the same option.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ppfInstId", XmlConvert.ToString(this.ppfInstId));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ppfStartId", XmlConvert.ToString(this.ppfStartId));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("qosGrp", this.qosGrp);
        }
        if (option == WriteXmlOption.All) {
            // When rn is unset, it is derived from dn by deleting the longest prefix that ends in
            // a slash outside square brackets. The balancing group d counts open brackets, and
            // (?(d)(?!)) rejects a slash inside them. For dn "sys/qosm/class-level1" this gives
            // "class-level1"; a dn with no such slash comes back unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateId", this.stateId);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop, because once the reader sits on an attribute node
        // IsEmptyElement reports false.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "ppfInstId":
                        // Text that is not a valid uint (non-numeric, negative or above
                        // 4294967295) makes XmlConvert throw. The catch then keeps the raw text in
                        // xtraProperty, and ppfInstId keeps its prior value.
                        this.ppfInstId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "ppfStartId":
                        this.ppfStartId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "qosGrp":
                        this.qosGrp = r.Value;
                        break;
                    case "rn":
                        // An empty rn is derived only if the dn attribute came earlier in the
                        // element; otherwise this.dn may not yet hold this element's dn.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "stateId":
                        this.stateId = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        {
                        // Unknown attributes are keyed by their name with the first letter
                        // upper-cased; if Add throws, the catch below stores the value through the
                        // indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        }
                        continue;
                    }
                }
            catch {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
        }
        if (empty) {
            return;
        }
        // Each child is created from its tag name and added to child before it loads its own
        // subtree, so the first EndElement seen here is this element's closing tag. Text,
        // whitespace and comments are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
            return;
        }
        if (r.NodeType != XmlNodeType.Element) {
            continue;
        }

        AciBase ch = ClassFactory.CreateObject(r.Name);
        this.child.Add(ch);
        ch.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Fills Meta's "class-{qosGrp}" pattern: qosGrp "level1" gives "class-level1", and a null
    /// qosGrp gives "class-".
    /// </summary>
    public override string MakeRn() {
        return string.Format("class-{0}", qosGrp);
    }

    /// <summary>
    /// Returns the fixed path "sys/qosm" whatever the fields hold.
    /// </summary>
    public string MakePDn() {
        return string.Format("sys/qosm");
    }

    /// <summary>
    /// Same privilege names that Meta receives, but held in a separate array that can be
    /// reassigned.
    /// </summary>
    public static string[] AccessPrivilege = {
        "access-qos", 
        "admin" };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});

    /// <summary>
    /// The timestamp pattern is a four-digit year, month 01–12, day 00–31, T, a 24-hour time, an
    /// optional three-digit fraction and an optional +hh:mm offset; "defaultValue" and "never" are
    /// listed alongside it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue",  "never" }, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta PpfInstIdMeta = new AciPropertyMeta("PpfInstId", "ppfInstId", typeof(uint), _VersionMeta.Version102j, ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta PpfStartIdMeta = new AciPropertyMeta("PpfStartId", "ppfStartId", typeof(uint), _VersionMeta.Version102j, ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    /// <summary>
    /// QosGrp is the only property marked Naming, which is why it is the placeholder in Meta's rn
    /// pattern.
    /// </summary>
    public static readonly AciPropertyMeta QosGrpMeta = new AciPropertyMeta("QosGrp", "qosGrp", typeof(string), _VersionMeta.Version102j, Naming, null, null, null, new string[]{"control-plane", "defaultValue", "level1", "level2", "level3", "policy-plane", "span", "unspecified"}, new string[]{ "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta StateIdMeta = new AciPropertyMeta("StateId", "stateId", typeof(string), _VersionMeta.Version102j, ReadOnly, null, null, null, new string[]{"committed", "defaultValue", "failed", "unidentified", "unverified", "verified"}, new string[]{ "0-4294967295"});

    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified"; an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295"});

    /// <summary>
    /// The property list leaves out ChildAction, although LoadFromXml and WriteXml handle it as an
    /// attribute.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("QosmClass", "qosmClass", "class-{qosGrp}", _VersionMeta.Version102j, OutputOnly, new string[]{},
        new string[]{"access-qos", 
        "admin" }, 
        new AciPropertyMeta[]{
        DnMeta,
        ModTsMeta,
        PpfInstIdMeta,
        PpfStartIdMeta,
        QosGrpMeta,
        RnMeta,
        StateIdMeta,
        StatusMeta}
    );
}
}
