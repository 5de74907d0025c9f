/*
 * Models one fault update delegate payload, named by a deliveryDn. It moves string fields, a byte
 * shardId and a ulong timestamp between XML attributes and private fields. LoadFromXml parses
 * known attributes and keeps unknown or unparsable ones in xtraProperty. It then builds child
 * elements through ClassFactory and loads each one recursively with the same handle. WriteXml
 * writes all attributes only for the All option; the Dirty option emits an attribute-less element
 * with its children, and only when IsDirty is true. MakeRn wraps deliveryDn in square brackets,
 * and the rn fallback regex skips brackets for that reason.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class FaultUpdateDelegatePayload : ManagedObject {

    /// <summary>
    /// Fields stay at their defaults (null strings, zero shardId and timestamp) until LoadFromXml
    /// runs.
    /// </summary>
    public FaultUpdateDelegatePayload() {

    }

    /// <summary>
    /// The parent is set before pMo registers this object. A null pMo fails at the AddManagedObject
    /// call at the latest.
    /// </summary>
    public FaultUpdateDelegatePayload(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Registers with pMo first, then stores the naming value that MakeRn uses. The parameter
    /// shadows the field, hence the this prefix.
    /// </summary>
    public FaultUpdateDelegatePayload(ManagedObject pMo, string deliveryDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.deliveryDn = deliveryDn;
    }


    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 rather than adding bits to it.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// There are no setters. Apart from deliveryDn, which the third constructor can set, only
    /// LoadFromXml assigns these fields.
    /// </summary>
    private string childAction;
    private string deliveryDn;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerSvcId;
    private byte shardId;
    private string termId;
    private ulong timestamp;
    private string type;

    protected internal string ChildAction { get { return childAction; } }
    public string DeliveryDn { get { return deliveryDn; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string Name { get { return name; } }
    public string OwnerSvcId { get { return ownerSvcId; } }

    public byte ShardId { get { return shardId; } }

    public string TermId { get { return termId; } }

    public ulong Timestamp { get { return timestamp; } }

    public string Type { get { return type; } }

    /// <summary>
    /// Appends to the child list only; the child's parent is not set here.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// The element name is fixed to faultUpdateDelegatePayload, as in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "faultUpdateDelegatePayload", option);
    }
    /// <summary>
    /// Unless option is All, no attributes are written. With Dirty, a clean object writes nothing,
    /// and a dirty one writes an empty element around its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("deliveryDn", deliveryDn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("name", name);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ownerSvcId", ownerSvcId);

        // A deliveryDn with slashes sits inside brackets in the rn. For dn "a/b/udp-[x/y]" the
        // regex ignores the slash inside the brackets and yields "udp-[x/y]", not "y]".
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);  // if this attribute should be non-created, but the dynamic creation resulted in an empty value, fill in rn attribute

        // XmlConvert writes the byte as a plain decimal, 0 to 255.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("shardId", XmlConvert.ToString((System.Byte)shardId));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("termId", termId);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("timestamp", XmlConvert.ToString((System.UInt64)timestamp));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("type", type);

        // Children are written inside this element with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving to attributes, because IsEmptyElement is false on attribute nodes.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before parsing and the same handle is passed to every child below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                case "childAction":
                    {
                        childAction = r.Value;
                        break;
                    }
                case "deliveryDn":
                    {
                        deliveryDn = r.Value;
                        break;
                    }
                case "dn":
                    {
                        dn = r.Value;
                        break;
                    }
                case "lcOwn":
                    {
                        lcOwn = r.Value;
                        break;
                    }
                case "modTs":
                    {
                        modTs = r.Value;
                        break;
                    }
                case "name":
                    {
                        name = r.Value;
                        break;
                    }
                case "ownerSvcId":
                    {
                        ownerSvcId = r.Value;
                        break;
                    }
                case "rn":
                    {
                        // Same rule as in FaultTypeCounts: rn falls back to the last segment of dn
                        // only when dn came earlier in the attribute list.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    }
                case "shardId":
                    {
                        // XmlConvert.ToByte accepts only 0 to 255, so "256" or "-1" goes to the
                        // catch.
                        shardId = XmlConvert.ToByte(r.Value);
                        break;
                    }
                case "status":
                    {
                        status = r.Value;
                        break;
                    }
                case "termId":
                    {
                        termId = r.Value;
                        break;
                    }
                case "timestamp":
                    {
                        // Accepts a non-negative integer up to ulong's maximum. Any fraction or
                        // sign fails.
                        timestamp = XmlConvert.ToUInt64(r.Value);
                        break;
                    }
                case "type":
                    {
                        type = r.Value;
                        break;
                    }
                    default:
                    {
                        // An unknown attribute is stored under its name with the first letter
                        // upper-cased. If Add throws, the catch stores the value by index instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
            } catch (Exception) {
                // A shardId outside 0 to 255 or a negative or non-numeric timestamp makes
                // XmlConvert throw. The raw text then goes to xtraProperty and the field keeps its
                // old value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element ends here, with no child reading.
        if (isEmpty) return;

        // Reads until this element's end tag. Nested end tags are consumed by the children, which
        // return while positioned on their own end tag.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;

            // The element name alone decides which class ClassFactory creates. The child is added
            // to the list before it loads.
            AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(obj);
            obj.LoadFromXml(r, (AciHandle)Acihandle);
        }
    }

    /// <summary>
    /// For deliveryDn "x/y" this gives "udp-[x/y]". A null deliveryDn formats as "udp-[]".
    /// </summary>
    public override string MakeRn() {
        return string.Format(@"udp-[{0}]", deliveryDn);
    }

    /// <summary>
    /// Returns the literal "None" regardless of state.
    /// </summary>
    public string MakePDn() {
        return string.Format(@"None");
    }


        public static string[] AccessPrivilege = new string[] { @"admin" };

        //Meta Information for class FaultUpdateDelegatePayload
        public static readonly AciPropertyMeta DeliveryDnMeta = new AciPropertyMeta("DeliveryDn", "deliveryDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// A valid modTs looks like YYYY-MM-DDThh:mm:ss with optional .mmm and +hh:mm, or
        /// "defaultValue" or "never". LoadFromXml keeps it as unchecked text.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Name may hold up to 64 characters from letters, digits, hyphen, dot, colon and
        /// underscore. It is one of two ReadWrite properties, with status.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta OwnerSvcIdMeta = new AciPropertyMeta("OwnerSvcId", "ownerSvcId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Its meta type is byte, matching the XmlConvert.ToByte parse and the 0 to 255 range.
        /// </summary>
        public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta("ShardId", "shardId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TermIdMeta = new AciPropertyMeta("TermId", "termId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta("Timestamp", "timestamp", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Lists the allowed type values, such as fault-ack or health-score. LoadFromXml copies any
        /// text without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"fault-ack", @"fault-cleanup", @"fault-delegate", @"fault-process", @"health-score", @"rel-log", @"threshold-fault", @"unknown" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Marks the class output-only and gives "udp-{[DeliveryDn]}" as the rn pattern that MakeRn
        /// follows.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultUpdateDelegatePayload", "faultUpdateDelegatePayload", "udp-{[DeliveryDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] { @"admin" }, new AciPropertyMeta[] { DeliveryDnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerSvcIdMeta, RnMeta, ShardIdMeta, StatusMeta, TermIdMeta, TimestampMeta, TypeMeta });

        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
}
}
