/*
 * Turns one healthUpdateDelegateWeightPayload XML element into a ManagedObject, and turns it back
 * into XML. Callers can only read its properties. LoadFromXml copies the known attributes into the
 * private fields, parsing the four numeric ones with XmlConvert, and keeps unknown or unparsable
 * attributes in xtraProperty. It then builds child objects through ClassFactory until this
 * element's end tag. WriteXml writes the same attributes and then the children, and in Dirty mode
 * it skips a clean object entirely. MakeRn builds the relative name from deliveryDn, and an empty
 * rn is filled from dn by the same regex when reading and when writing.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property has a getter only, so values come in through the constructors or LoadFromXml.
    /// The class reads and writes dn, rn and status but inherits them rather than declaring them.
    /// </summary>
    public class HealthUpdateDelegateWeightPayload : ManagedObject
    {
        /// <summary>
        /// Its getter is protected internal, yet LoadFromXml and WriteXml still carry it as the
        /// childAction attribute.
        /// </summary>
        private string childAction;
        private string deliveryDn;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// nodeId, shardId, timestamp and weight are numeric: LoadFromXml parses them with
        /// XmlConvert and WriteXml formats them back the same way, so text that fails to parse
        /// never reaches these fields.
        /// </summary>
        private uint nodeId;
        private string observableDn;
        private string podId;
        /// <summary>
        /// Held in a byte, so an attribute value above 255 throws during parsing and goes to
        /// xtraProperty, leaving this field at its previous value.
        /// </summary>
        private byte shardId;
        private ulong timestamp;
        private string type;
        private uint weight;
        /// <summary>
        /// MarkDirty writes this whole value into dirtyMask0; 0xf sets the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// The same single privilege that Meta lists at the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };


        /// <summary>
        /// Builds a detached object with every field at its default; LoadFromXml is the usual way
        /// to fill it.
        /// </summary>
        public HealthUpdateDelegateWeightPayload () : 
                base()
        {
        }

        /// <summary>
        /// Links both ways, setting the parent first and then registering in the parent, so pMo
        /// must not be null.
        /// </summary>
        public HealthUpdateDelegateWeightPayload (ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also sets deliveryDn, the only value MakeRn reads, so an object built this way can
        /// produce its relative name before any XML is loaded.
        /// </summary>
        public HealthUpdateDelegateWeightPayload (ManagedObject pMo, string deliveryDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.deliveryDn = deliveryDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so any bits set earlier in dirtyMask0 are replaced by exactly
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string DeliveryDn {
            get {
                return deliveryDn;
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

        public string Name {
            get {
                return name;
            }
        }

        public uint NodeId {
            get {
                return nodeId;
            }
        }

        public string ObservableDn {
            get {
                return observableDn;
            }
        }

        public string PodId {
            get {
                return podId;
            }
        }

        public byte ShardId {
            get {
                return shardId;
            }
        }

        public ulong Timestamp {
            get {
                return timestamp;
            }
        }

        public string Type {
            get {
                return type;
            }
        }

        public uint Weight {
            get {
                return weight;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without calling SetParentManagedObject on mo, unlike
        /// the constructors, so setting the parent link is left to the caller.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Supplies the class's own element name and passes option through unchanged.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "healthUpdateDelegateWeightPayload", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute requires All, so a dirty object written with Dirty becomes a bare
            // start and end tag around its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("deliveryDn", this.deliveryDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(this.nodeId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("observableDn", this.observableDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("podId", this.podId);
            // When rn is empty but dn is set, the regex removes the longest leading run that ends
            // in a slash outside square brackets. For dn "a/b/udwp-[c/d]" the slash inside the
            // brackets is passed over while a bracket is open, so the written rn is "udwp-[c/d]";
            // a dn with no such slash is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("shardId", System.Xml.XmlConvert.ToString(this.shardId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("timestamp", System.Xml.XmlConvert.ToString(this.timestamp));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", this.type);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("weight", System.Xml.XmlConvert.ToString(this.weight));
            // Children are written between this element's start and end tags, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute. Without this, a self-closing element would make the
            // child loop read past its end.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Loading attributes
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are applied in document order, which matters for rn: its fallback
                    // can only use a dn that appeared earlier in the element.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "deliveryDn":
                            this.deliveryDn = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                        case "nodeId":
                            // XmlConvert throws on text that is not a valid unsigned 32-bit
                            // number, which sends the pair to the catch below.
                            this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "observableDn":
                            this.observableDn = r.Value;
                            break;
                        case "podId":
                            this.podId = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the part of dn after its last
                            // unbracketed slash, using the same regex as WriteXml; if dn has not
                            // been read yet, the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "shardId":
                            this.shardId = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "timestamp":
                            this.timestamp = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "weight":
                            this.weight = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a key built by
                            // Utils.FirstCharUpper; if this Add throws, the catch writes the same
                            // pair through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, such as a parse failure for nodeId, shardId,
                    // timestamp or weight, stores the raw text here so the attribute is not lost;
                    // the typed field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to consume, so loading stops after
            // the attributes.
            if (isEmpty)
            {
                return;
            }
            // Loading Childrens
            while (r.Read())
            {
                // The first end tag reached here belongs to this element, because each child's
                // LoadFromXml consumes its own end tag; returning leaves the reader positioned on
                // it.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name decides the child's type, and the child is added to the list
                // before loading, so it keeps its place even if its load throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For deliveryDn "x" this gives "udwp-[x]"; a null deliveryDn gives "udwp-[]", since
            // string.Format writes null as empty.
            return string.Format("udwp-[{0}]", this.deliveryDn);
        }

        public string MakePDn()
        {
            // Returns the literal text None whatever the object's state.
            return string.Format("None");
        }

        /// <summary>
        /// DeliveryDn is the only property here marked Naming, matching its use in MakeRn and in
        /// the "udwp-{[DeliveryDn]}" pattern of Meta.
        /// </summary>
        public static readonly AciPropertyMeta DeliveryDnMeta = new AciPropertyMeta("DeliveryDn", "deliveryDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a date and time with optional milliseconds and an optional +hh:mm
        /// offset; the word list allows defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to 64 characters drawn from letters, digits, hyphen, dot, colon and underscore; apart
        /// from Status, this is the only ReadWrite property.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ObservableDnMeta = new AciPropertyMeta("ObservableDn", "observableDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PodIdMeta = new AciPropertyMeta("PodId", "podId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-255"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta("ShardId", "shardId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words taken from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta("Timestamp", "timestamp", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Type values come from a fixed word list rather than a pattern.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fault-ack", "fault-cleanup", "fault-delegate", "fault-process", "health-score", "rel-log", "threshold-fault", "unknown"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta WeightMeta = new AciPropertyMeta("Weight", "weight", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Gathers the element name, the naming pattern, the one-entry class list HealthInst, the
        /// privileges and all fourteen property descriptors, including those for the inherited dn,
        /// rn and status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HealthUpdateDelegateWeightPayload", "healthUpdateDelegateWeightPayload", "udwp-{[DeliveryDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {"HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {DeliveryDnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, NodeIdMeta, ObservableDnMeta, PodIdMeta, RnMeta, ShardIdMeta, StatusMeta, TimestampMeta, TypeMeta, WeightMeta});
    }
}
