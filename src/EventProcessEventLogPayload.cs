/*
 * Holds one managed-object record whose fields are filled by LoadFromXml from XML attributes and
 * exposed through read-only properties; only the delivery DN can also be set, through a
 * constructor. Static AciPropertyMeta and AciMoMeta objects describe each attribute and the naming
 * pattern, and MakeRn builds the relative name "pelp-[deliveryDn]" from that same field. WriteXml
 * emits the attributes under the element name "eventProcessEventLogPayload" and then recurses into
 * children. LoadFromXml walks attributes first and then nested elements, creating each child
 * through ClassFactory. Attributes it does not recognise, or cannot convert, end up in
 * xtraProperty under their name with the first letter upper-cased.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Fields are assigned only in LoadFromXml or the two-argument constructor; every public
    /// property here has a getter only.
    /// </summary>
    public class EventProcessEventLogPayload : ManagedObject
    {
        private string childAction;
        private string deliveryDn;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// Holds 0-255, matching the typeof(byte) declared in ShardIdMeta; it is parsed with
        /// XmlConvert.ToByte.
        /// </summary>
        private byte shardId;
        /// <summary>
        /// Unsigned 64-bit value, written and read back with XmlConvert so the text form does not
        /// depend on the current culture.
        /// </summary>
        private ulong timestamp;
        private string type;
        /// <summary>
        /// MarkDirty copies this constant whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        public static string[] AccessPrivilege = new string[] { "admin" };

        public EventProcessEventLogPayload()
        {

        }

        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it; the parent link is set
        /// before this object is added to the parent.
        /// </summary>
        public EventProcessEventLogPayload(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The delivery DN is stored after registration with the parent and is the only value
        /// MakeRn uses, so deliveryDn "abc" gives the relative name "pelp-[abc]".
        /// </summary>
        public EventProcessEventLogPayload(ManagedObject pMo, string deliveryDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.deliveryDn = deliveryDn;
        }

        public override void MarkDirty()
        {
            // Plain assignment replaces any bits already held in dirtyMask0 instead of adding to
            // them.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string DeliveryDn
        {
            get
            {
                return this.deliveryDn;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public byte ShardId
        {
            get
            {
                return this.shardId;
            }
        }
        
        public ulong Timestamp
        {
            get
            {
                return this.timestamp;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// The object goes straight into the child list; unlike the constructors, neither
        /// SetParentManagedObject nor AddManagedObject is called.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            (this.child).Add(mo);
        }

        #region Mo Meta Data Properties

        /// <summary>
        /// DeliveryDn is the only property marked Naming, which matches the "{[DeliveryDn]}" slot
        /// in the Meta naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta DeliveryDnMeta = new AciPropertyMeta(

            "DeliveryDn",
            "deliveryDn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0,
            256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(

            "Dn",
            "dn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(

            "LcOwn",
            "lcOwn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Accepts a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and seconds
        /// 00-59, an optional three-digit fraction and an optional offset written only with a plus
        /// sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(

            "ModTs",
            "modTs",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never"},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(

            "MonPolDn",
            "monPolDn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Allows up to 64 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(

            "Name",
            "name",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            
            "Rn",
            "rn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta(

            "ShardId",
            "shardId",
            typeof (byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Accepts up to two comma-terminated words from created, modified and deleted, followed by
        /// an optional last word, so "created,modified" and "deleted" both match.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            
            "Status",
            "status",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta(

            "Timestamp",
            "timestamp",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta(

            "Type",
            "type",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue","fault-ack","fault-cleanup","fault-delegate","fault-process","health-score","rel-log","threshold-fault","unknown"},
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Lists eleven property metas; childAction, which both XML methods read and write, has no
        /// entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(

            "EventProcessEventLogPayload",
            "eventProcessEventLogPayload",
            "pelp-{[DeliveryDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {"AaaModLR","AaaSessionLR","EventRecord","FaultRecord","HealthRecord"},
            new string[] {"admin"},
            new AciPropertyMeta[]{DeliveryDnMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,ShardIdMeta,StatusMeta,TimestampMeta,TypeMeta}
        );
        #endregion
        
        #region Xml Serialization Methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eventProcessEventLogPayload", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, not even its element, so
            // its children are skipped as well.
            if (((option == WriteXmlOption.Dirty) && !IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for All. Any other option still writes the element
            // and its children, but with no attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deliveryDn", deliveryDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex deletes everything up to the last
                // slash outside square brackets: for dn "uni/x/pelp-[a/b]" the slash inside the
                // brackets leaves balancing group d non-empty, the conditional fails, matching
                // backs off to "uni/x/", and rn becomes "pelp-[a/b]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers independently of culture, so XmlConvert.ToByte and
                // ToUInt64 in LoadFromXml can read them back.
                w.WriteAttributeString("shardId", XmlConvert.ToString(shardId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("timestamp", XmlConvert.ToString(timestamp));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Xml Deserialization Methods
        #pragma warning disable 162
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before moving onto attributes, because once the
            // reader sits on an attribute node it reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                        {
                            case "childAction":
                            childAction = r.Value;
                            break;
                            
                            case "deliveryDn":
                            deliveryDn = r.Value;
                            break;
                            
                            case "dn":
                            dn = r.Value;
                            break;
                            
                            case "lcOwn":
                            lcOwn = r.Value;
                            break;
                            
                            case "modTs":
                            modTs = r.Value;
                            break;
                            
                            case "monPolDn":
                            monPolDn = r.Value;
                            break;
                            
                            case "name":
                            name = r.Value;
                            break;
                            
                            case "rn":
                            // Applies the same bracket-aware strip as WriteXml, but dn is known
                            // here only if the dn attribute came earlier in the element; otherwise
                            // the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                            
                            case "shardId":
                            // A value that is not numeric or lies outside 0-255 makes
                            // XmlConvert.ToByte throw, and the catch stores the raw text instead,
                            // so shardId="300" leaves shardId unchanged and puts "300" under
                            // "ShardId" in xtraProperty.
                            shardId = XmlConvert.ToByte(r.Value);
                            break;
                            
                            case "status":
                            status = r.Value;
                            break;
                            
                            case "timestamp":
                            timestamp = XmlConvert.ToUInt64(r.Value);
                            break;
                            
                            case "type":
                            type = r.Value;
                            break;
                            default:
                                // Unknown attribute names are stored with the first character
                                // upper-cased, so "foo" is kept under "Foo".
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                }
                catch
                {
                    // Any exception from a case above, including a failing Add, falls back to
                    // storing the raw attribute value under its capitalised name through the
                    // indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes or end tag, so reading further would
            // consume the nodes that follow it in the parent.
            if (isEmptyElement)
            {
                return;
            }
            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here belongs to this element and ends the loop; text, comments and other non-element
            // nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the child type by element name; the child is added to child
                // before it loads and gets the same handle.
                AciBase obj = ((AciBase) (ClassFactory.CreateObject(r.Name)));
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        #pragma warning restore 162
        #endregion

        #region Common Methods

        /// <summary>
        /// The format string matches the Meta pattern "pelp-{[DeliveryDn]}", with the brackets kept
        /// around the value.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("pelp-[{0}]",deliveryDn);
        }

        /// <summary>
        /// string.Format with no arguments returns its text unchanged, so the result is "None"
        /// whatever the fields hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion

        #region Child Classes
        #endregion
    } // end class EventProcessEventLogPayload
} // end namespace Calranex.Aci
