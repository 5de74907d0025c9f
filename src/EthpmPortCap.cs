/*
 * Holds one read-only port-capability record that travels as an XML element with one attribute per
 * field. LoadFromXml fills the typed fields from the element's attributes and then builds each
 * nested element as a child object through ClassFactory, recursing until the element's end tag.
 * WriteXml reverses this: it opens the element, writes every attribute only for
 * WriteXmlOption.All, then lets childWriteXml write the children before closing the tag. The
 * static metadata lists the same attributes with their types, access and value patterns. Both
 * directions share the inherited dn, rn, status, child and xtraProperty members with the fields
 * declared here.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Besides the fields declared below, the XML code uses dn, rn, status, child, xtraProperty and
    /// dirtyMask0, which are inherited rather than declared in this class.
    /// </summary>
    public class EthpmPortCap : ManagedObject
    {
        /// <summary>
        /// Every field keeps its default (0 for the numeric ones, null for the strings) until
        /// LoadFromXml assigns it; no property here has a setter.
        /// </summary>
        public EthpmPortCap() { }
        /// <summary>
        /// Links both ways: the new object records pMo as its parent, and pMo lists the new object
        /// among its own managed objects. A null pMo fails with a NullReferenceException at the
        /// second call.
        /// </summary>
        public EthpmPortCap(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The only value MarkDirty ever stores into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;

        /// <summary>
        /// The field types set what LoadFromXml accepts: a byte field takes only 0 to 255. An
        /// attribute such as autoneg="300" makes XmlConvert.ToByte throw OverflowException. The
        /// field then keeps its previous value, and the raw text goes to xtraProperty.
        /// </summary>
        private byte autoneg;
        private byte channel;
        /// <summary>
        /// Read and written like the other attributes, but it is the one field with no entry in
        /// Meta's property list.
        /// </summary>
        private string childAction;
        private byte cosRewrite;
        private byte ctsCapable;
        private byte duplex;
        private UInt16 eeeCapVal;
        private UInt16 eeeFlapFlags;
        private string eeeWakeTimes10g;
        private byte fcotCapable;
        private string id;
        private byte linkDebounce;
        private byte linkDebounceTime;
        private byte mdix;
        /// <summary>
        /// Kept as the raw attribute text; nothing here parses it as a date or checks it against
        /// ModTsMeta's pattern.
        /// </summary>
        private string modTs;
        private string model;
        /// <summary>
        /// Both UInt32 fields take the full 0 to 4294967295 range when parsed.
        /// </summary>
        private UInt32 portCap;
        private byte portGroup;
        private string portGrpMbrs;
        private UInt32 protoSupport;
        private byte qosRxPrio;
        private byte qosRxQueue;
        private byte qosRxThold;
        private byte qosTxPrio;
        private byte qosTxQueue;
        private byte qosTxThold;
        private byte rateMode;
        private byte rxFlowControl;
        private byte span;
        private string speed;
        private byte suppression;
        private byte tosRewrite;
        private byte trunkEncap;
        private byte txFlowControl;
        private string type;
        private byte udld;

        /// <summary>
        /// Holds a single entry, which matches the privilege list passed to Meta further down.
        /// </summary>
        public static string[] AccessPrivilege = { "admin",  };

        /// <summary>
        /// Assigns the mask rather than OR-ing bits into it, so any bits outside FLD_MASK0 that
        /// dirtyMask0 held are cleared.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Each property entry gives a display name, then the XML attribute name that WriteXml and
        /// LoadFromXml use, the CLR type of the backing field, a version, an access type, further
        /// arguments, a pattern string or null, and two string arrays. Every entry repeats the same
        /// "0-4294967295" range text, even for byte and UInt16 fields whose types hold far less.
        /// </summary>
        public static readonly AciPropertyMeta AutonegMeta = new AciPropertyMeta("Autoneg", "autoneg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ChannelMeta = new AciPropertyMeta("Channel", "channel", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta CosRewriteMeta = new AciPropertyMeta("CosRewrite", "cosRewrite", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta CtsCapableMeta = new AciPropertyMeta("CtsCapable", "ctsCapable", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// Dn, Id and Rn are the only entries that pass 0x0 and 256 in the two positions after the
        /// access type; every other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DuplexMeta = new AciPropertyMeta("Duplex", "duplex", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta EeeCapValMeta = new AciPropertyMeta("EeeCapVal", "eeeCapVal", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta EeeFlapFlagsMeta = new AciPropertyMeta("EeeFlapFlags", "eeeFlapFlags", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// This pattern, which Model and Type share, matches digits separated by optional commas,
        /// such as "5,10,20", and it also matches an empty string. LoadFromXml stores these strings
        /// without testing them against it.
        /// </summary>
        public static readonly AciPropertyMeta EeeWakeTimes10gMeta = new AciPropertyMeta("EeeWakeTimes10g", "eeeWakeTimes10g", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FcotCapableMeta = new AciPropertyMeta("FcotCapable", "fcotCapable", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta LinkDebounceMeta = new AciPropertyMeta("LinkDebounce", "linkDebounce", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta LinkDebounceTimeMeta = new AciPropertyMeta("LinkDebounceTime", "linkDebounceTime", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MdixMeta = new AciPropertyMeta("Mdix", "mdix", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern expects a four-digit year, a two-digit month from 01 to 12, a day, and a
        /// time of day. An optional three-digit fraction and an optional +hh:mm offset may follow.
        /// This is the only property entry whose first string array is non-empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta PortCapMeta = new AciPropertyMeta("PortCap", "portCap", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta PortGroupMeta = new AciPropertyMeta("PortGroup", "portGroup", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// Bracketed ranges come first, then plain numbers, all comma separated; for example
        /// "[1-4],[9-12],7,8" matches, while "7,[1-4]" cannot match as a whole.
        /// </summary>
        public static readonly AciPropertyMeta PortGrpMbrsMeta = new AciPropertyMeta("PortGrpMbrs", "portGrpMbrs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ProtoSupportMeta = new AciPropertyMeta("ProtoSupport", "protoSupport", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta QosRxPrioMeta = new AciPropertyMeta("QosRxPrio", "qosRxPrio", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta QosRxQueueMeta = new AciPropertyMeta("QosRxQueue", "qosRxQueue", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta QosRxTholdMeta = new AciPropertyMeta("QosRxThold", "qosRxThold", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta QosTxPrioMeta = new AciPropertyMeta("QosTxPrio", "qosTxPrio", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta QosTxQueueMeta = new AciPropertyMeta("QosTxQueue", "qosTxQueue", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta QosTxTholdMeta = new AciPropertyMeta("QosTxThold", "qosTxThold", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RateModeMeta = new AciPropertyMeta("RateMode", "rateMode", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RxFlowControlMeta = new AciPropertyMeta("RxFlowControl", "rxFlowControl", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta SpanMeta = new AciPropertyMeta("Span", "span", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((10|100|1000|10000|auto|40000|100000),){0,6}(10|100|1000|10000|auto|40000|100000){0,1}", new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// The only property marked ReadWrite; the pattern allows up to three of created, modified
        /// and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta SuppressionMeta = new AciPropertyMeta("Suppression", "suppression", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TosRewriteMeta = new AciPropertyMeta("TosRewrite", "tosRewrite", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TrunkEncapMeta = new AciPropertyMeta("TrunkEncap", "trunkEncap", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TxFlowControlMeta = new AciPropertyMeta("TxFlowControl", "txFlowControl", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UdldMeta = new AciPropertyMeta("Udld", "udld", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// Class-level metadata: the class name, the element name "ethpmPortCap" that the
        /// one-argument WriteXml also uses, a third name, the version, OutputOnly access and the
        /// "admin" privilege. The property list holds 38 entries, in alphabetical order of
        /// attribute name. It is the same order WriteXml emits, except that childAction, which
        /// WriteXml also writes, has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EthpmPortCap", "ethpmPortCap", "portcap", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] {"admin",}, new AciPropertyMeta[] {
    AutonegMeta,
    ChannelMeta,
    CosRewriteMeta,
    CtsCapableMeta,
    DnMeta,
    DuplexMeta,
    EeeCapValMeta,
    EeeFlapFlagsMeta,
    EeeWakeTimes10gMeta,
    FcotCapableMeta,
    IdMeta,
    LinkDebounceMeta,
    LinkDebounceTimeMeta,
    MdixMeta,
    ModTsMeta,
    ModelMeta,
    PortCapMeta,
    PortGroupMeta,
    PortGrpMbrsMeta,
    ProtoSupportMeta,
    QosRxPrioMeta,
    QosRxQueueMeta,
    QosRxTholdMeta,
    QosTxPrioMeta,
    QosTxQueueMeta,
    QosTxTholdMeta,
    RateModeMeta,
    RnMeta,
    RxFlowControlMeta,
    SpanMeta,
    SpeedMeta,
    StatusMeta,
    SuppressionMeta,
    TosRewriteMeta,
    TrunkEncapMeta,
    TxFlowControlMeta,
    TypeMeta,
    UdldMeta,
}
);

        #region ## MACRO - CLASS_DIVERSITY##

        /// <summary>
        /// All of the properties below are get-only views of the private fields, so within this
        /// class only LoadFromXml changes their values.
        /// </summary>
        public byte Autoneg
        {            
            get
            {
                return this.autoneg;
            }            

        }

        public byte Channel
        {            
            get
            {
                return this.channel;
            }            

        }

        /// <summary>
        /// Unlike the other accessors, this one is visible only to derived classes and to code in
        /// the same assembly.
        /// </summary>
        protected internal string ChildAction
        {            
            get
            {
                return this.childAction;
            }            
        }

        public byte CosRewrite
        {            
            get
            {
                return this.cosRewrite;
            }            

        }

        public byte CtsCapable
        {            
            get
            {
                return this.ctsCapable;
            }            

        }

        public byte Duplex
        {            
            get
            {
                return this.duplex;
            }            

        }

        public UInt16 EeeCapVal
        {            
            get
            {
                return this.eeeCapVal;
            }            

        }

        public UInt16 EeeFlapFlags
        {            
            get
            {
                return this.eeeFlapFlags;
            }            

        }

        public string EeeWakeTimes10g
        {            
            get
            {
                return this.eeeWakeTimes10g;
            }            

        }

        public byte FcotCapable
        {            
            get
            {
                return this.fcotCapable;
            }            

        }

        public string Id
        {            
            get
            {
                return this.id;
            }            
        }

        public byte LinkDebounce
        {            
            get
            {
                return this.linkDebounce;
            }            

        }

        public byte LinkDebounceTime
        {            
            get
            {
                return this.linkDebounceTime;
            }            

        }

        public byte Mdix
        {            
            get
            {
                return this.mdix;
            }            

        }

        public string ModTs
        {            
            get
            {
                return this.modTs;
            }            
        }

        public string Model
        {            
            get
            {
                return this.model;
            }            

        }

        /// <summary>
        /// Read straight from the field; the value comes from XmlConvert.ToUInt32 during loading
        /// and stays 0 if the attribute was missing or failed to parse.
        /// </summary>
        public UInt32 PortCap
        {            
            get
            {
                return this.portCap;
            }            

        }

        public byte PortGroup
        {            
            get
            {
                return this.portGroup;
            }            

        }

        public string PortGrpMbrs
        {            
            get
            {
                return this.portGrpMbrs;
            }            

        }

        public UInt32 ProtoSupport
        {            
            get
            {
                return this.protoSupport;
            }            

        }

        public byte QosRxPrio
        {            
            get
            {
                return this.qosRxPrio;
            }            

        }

        public byte QosRxQueue
        {            
            get
            {
                return this.qosRxQueue;
            }            

        }

        public byte QosRxThold
        {            
            get
            {
                return this.qosRxThold;
            }            

        }

        public byte QosTxPrio
        {            
            get
            {
                return this.qosTxPrio;
            }            

        }

        public byte QosTxQueue
        {            
            get
            {
                return this.qosTxQueue;
            }            

        }

        public byte QosTxThold
        {            
            get
            {
                return this.qosTxThold;
            }            

        }

        public byte RateMode
        {            
            get
            {
                return this.rateMode;
            }            

        }

        public byte RxFlowControl
        {            
            get
            {
                return this.rxFlowControl;
            }            

        }

        public byte Span
        {            
            get
            {
                return this.span;
            }            

        }

        /// <summary>
        /// Returns the comma-separated text exactly as loaded, without splitting it into separate
        /// values.
        /// </summary>
        public string Speed
        {            
            get
            {
                return this.speed;
            }            

        }

        public byte Suppression
        {            
            get
            {
                return this.suppression;
            }            

        }

        public byte TosRewrite
        {            
            get
            {
                return this.tosRewrite;
            }            

        }

        public byte TrunkEncap
        {            
            get
            {
                return this.trunkEncap;
            }            
        }

        public byte TxFlowControl
        {            
            get
            {
                return this.txFlowControl;
            }            

        }

        public string Type
        {            
            get
            {
                return this.type;
            }            

        }

        public byte Udld
        {            
            get
            {
                return this.udld;
            }            

        }


        /// <summary>
        /// Appends to the inherited child list without setting the added object's parent, unlike
        /// the constructor taking a parent. There is no duplicate check, so adding the same object
        /// twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion ## MACRO - CLASS_DIVERSITY##

        #region ## MACRO - WRITE_XML ##
        /// <summary>
        /// Uses the fixed element name "ethpmPortCap", the same name Meta gives as the XML name, so
        /// output from this overload reads back under that name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "ethpmPortCap", option);
        }

        /// <summary>
        /// Callers can give a different element name through localName; the attributes and children
        /// written are the same either way.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {            
            // With the Dirty option and a clean object nothing is written, not even the children
            // or an empty element. Any other option goes on.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Opened here and closed at the end of the method; the attributes must come between,
            // before any child content.
            w.WriteStartElement(localName);

            // Every attribute below has this same guard, so with the Dirty option on a dirty
            // object the element is written with no attributes at all, only its children.
            if (WriteXmlOption.All == option)
            {
                // XmlConvert.ToString writes the byte as a culture-invariant decimal, for example
                // 3 becomes "3", which XmlConvert.ToByte reads back unchanged.
                w.WriteAttributeString("autoneg", System.Xml.XmlConvert.ToString((byte)autoneg));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("channel", System.Xml.XmlConvert.ToString((byte)channel));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cosRewrite", System.Xml.XmlConvert.ToString((byte)cosRewrite));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("ctsCapable", System.Xml.XmlConvert.ToString((byte)ctsCapable));
            }

            if (WriteXmlOption.All == option)
            {
                // Written as stored; the rn attribute further down may be derived from this same
                // value.
                w.WriteAttributeString("dn", dn);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("duplex", System.Xml.XmlConvert.ToString((byte)duplex));
            }

            if (WriteXmlOption.All == option)
            {
                // UInt16 values go out as decimal text from "0" to "65535", matching what
                // XmlConvert.ToUInt16 accepts on load.
                w.WriteAttributeString("eeeCapVal", System.Xml.XmlConvert.ToString((UInt16)eeeCapVal));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("eeeFlapFlags", System.Xml.XmlConvert.ToString((UInt16)eeeFlapFlags));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("eeeWakeTimes10g", eeeWakeTimes10g);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("fcotCapable", System.Xml.XmlConvert.ToString((byte)fcotCapable));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("id", id);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("linkDebounce", System.Xml.XmlConvert.ToString((byte)linkDebounce));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("linkDebounceTime", System.Xml.XmlConvert.ToString((byte)linkDebounceTime));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("mdix", System.Xml.XmlConvert.ToString((byte)mdix));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("model", model);
            }

            if (WriteXmlOption.All == option)
            {
                // The full UInt32 value goes out in decimal, for example 4294967295 as
                // "4294967295".
                w.WriteAttributeString("portCap", System.Xml.XmlConvert.ToString((UInt32)portCap));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("portGroup", System.Xml.XmlConvert.ToString((byte)portGroup));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("portGrpMbrs", portGrpMbrs);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("protoSupport", System.Xml.XmlConvert.ToString((UInt32)protoSupport));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("qosRxPrio", System.Xml.XmlConvert.ToString((byte)qosRxPrio));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("qosRxQueue", System.Xml.XmlConvert.ToString((byte)qosRxQueue));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("qosRxThold", System.Xml.XmlConvert.ToString((byte)qosRxThold));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("qosTxPrio", System.Xml.XmlConvert.ToString((byte)qosTxPrio));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("qosTxQueue", System.Xml.XmlConvert.ToString((byte)qosTxQueue));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("qosTxThold", System.Xml.XmlConvert.ToString((byte)qosTxThold));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rateMode", System.Xml.XmlConvert.ToString((byte)rateMode));
            }

            // The regex counts square brackets with the balancing group d, and (?(d)(?!)) rejects
            // any cut point inside brackets, so only a slash at bracket depth zero ends the
            // removed prefix. For dn "a/b-[x/y]" the slash inside the brackets is ignored and rn
            // becomes "b-[x/y]". The derived value is only written here; the rn field itself is
            // left as it was.
            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is known, rn becomes everything after the last slash in
                // dn. A dn with no slash is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rxFlowControl", System.Xml.XmlConvert.ToString((byte)rxFlowControl));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("span", System.Xml.XmlConvert.ToString((byte)span));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speed", speed);
            }

            if (WriteXmlOption.All == option)
            {
                // The inherited status is written as stored, under the same All-only guard as the
                // read-only attributes.
                w.WriteAttributeString("status", status);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("suppression", System.Xml.XmlConvert.ToString((byte)suppression));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tosRewrite", System.Xml.XmlConvert.ToString((byte)tosRewrite));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("trunkEncap", System.Xml.XmlConvert.ToString((byte)trunkEncap));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("txFlowControl", System.Xml.XmlConvert.ToString((byte)txFlowControl));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("type", type);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("udld", System.Xml.XmlConvert.ToString((byte)udld));
            }

            // Children are written only after every attribute, because an XmlWriter cannot add
            // attributes to an element once its content has started.
            childWriteXml(w, option);

            // Closes the element opened earlier, after the children, so nested elements end up
            // inside it.
            w.WriteEndElement();
        }
        #endregion ## MACRO - WRITE_XML ##

        #region ## MACRO - PARSING_FROM_XML ##
        /// <summary>
        /// The reader must be positioned on this element's start tag; the method leaves it on this
        /// element's end tag, or on the attribute it last read when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute node
            // IsEmptyElement no longer reports the element's state.
            bool empty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below, so the whole subtree shares
            // it.
            SetHandle(Acihandle);
            /* Reading Attributes */
            while(r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value is set aside and the loop goes
                // on with the next attribute instead of leaving the rest unread.
                try
                {
                    // Matching is exact and case-sensitive; an attribute named "Autoneg" falls
                    // through to the default branch.
                    switch(r.Name)
                    {
                        case "autoneg":
                            // XmlConvert.ToByte throws FormatException for text such as "on" and
                            // OverflowException for "256"; both land in the catch block below.
                            this.autoneg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "channel":
                            this.channel = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "childAction":
                            // String attributes are stored verbatim; the metadata patterns are not
                            // checked here.
                            this.childAction = r.Value;
                            break;
                        case "cosRewrite":
                            this.cosRewrite = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ctsCapable":
                            this.ctsCapable = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "dn":
                            // The rn case below reads this value, so dn should already be loaded
                            // by the time rn is reached.
                            this.dn = r.Value;
                            break;
                        case "duplex":
                            this.duplex = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "eeeCapVal":
                            // Accepts 0 to 65535; a larger value throws and goes to xtraProperty
                            // instead.
                            this.eeeCapVal = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "eeeFlapFlags":
                            this.eeeFlapFlags = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "eeeWakeTimes10g":
                            this.eeeWakeTimes10g = r.Value;
                            break;
                        case "fcotCapable":
                            this.fcotCapable = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "linkDebounce":
                            this.linkDebounce = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "linkDebounceTime":
                            this.linkDebounceTime = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "mdix":
                            this.mdix = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "portCap":
                            // XmlConvert.ToUInt32 rejects negative numbers and anything above
                            // 4294967295 by throwing, so those values land in xtraProperty.
                            this.portCap = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "portGroup":
                            this.portGroup = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "portGrpMbrs":
                            this.portGrpMbrs = r.Value;
                            break;
                        case "protoSupport":
                            this.protoSupport = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "qosRxPrio":
                            this.qosRxPrio = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "qosRxQueue":
                            this.qosRxQueue = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "qosRxThold":
                            this.qosRxThold = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "qosTxPrio":
                            this.qosTxPrio = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "qosTxQueue":
                            this.qosTxQueue = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "qosTxThold":
                            this.qosTxThold = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "rateMode":
                            this.rateMode = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            // This uses the same bracket-aware trimming as WriteXml, for example
                            // dn "a/b-[x/y]" yields "b-[x/y]". It only works if dn was read
                            // earlier; when the rn attribute comes before dn in the element, dn is
                            // still unset and an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxFlowControl":
                            this.rxFlowControl = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "span":
                            this.span = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "speed":
                            this.speed = r.Value;
                            break;
                        case "status":
                            // The inherited status is set from the raw text, without checking it
                            // against StatusMeta's pattern.
                            this.status = r.Value;
                            break;
                        case "suppression":
                            this.suppression = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "tosRewrite":
                            this.tosRewrite = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "trunkEncap":
                            this.trunkEncap = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "txFlowControl":
                            this.txFlowControl = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "udld":
                            this.udld = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        default:
                            // Attributes with no field here are kept rather than dropped. The key
                            // is the name passed through Utils.FirstCharUpper. If Add throws, the
                            // catch block stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // Parsing then continues with the next attribute instead of aborting the
                    // whole object.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; continue;
                }
            }

            // An empty element such as <ethpmPortCap .../> has no children and no end tag, so the
            // child loop would otherwise read into the following nodes and take them for this
            // object's children.
            if (empty) return;

            /* Parsing Children */
            while (r.Read())
            {
                System.Xml.XmlNodeType nType = r.NodeType;
                // Nested elements consume their own end tags in their recursive calls, so the
                // first end tag seen at this level closes this element.
                if (nType == System.Xml.XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comment nodes between children are skipped.
                if (nType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name alone decides which class is built; the new object joins the
                // child list before its own attributes are read, and no parent link is set on it
                // here.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                // The recursive call advances the reader to the child's own end tag, or returns on
                // an empty child, so the next Read continues with this element's next sibling
                // node.
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion ## MACRO - PARSING_FROM_XML ##
        #region Utilities
        /// <summary>
        /// Always returns the literal "None", whatever the object's state; string.Format with no
        /// arguments just returns the format text.
        /// </summary>
        public string MakePDn()
        {
           return string.Format("None");
        }
        #endregion Utilities
    }
}
