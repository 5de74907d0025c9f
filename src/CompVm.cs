/*
 * Holds the attributes of one compVm XML element as strings plus a 64-bit id, along with any
 * nested child objects, and writes them back in the same attribute form. LoadFromXml fills the
 * private fields from the element's attributes. It sends unknown attributes, or ones that fail to
 * parse, into xtraProperty, then creates each nested element through ClassFactory and loads it
 * recursively with the same handle. WriteXml emits the element, writes attributes only for
 * WriteXmlOption.All, and hands the children to childWriteXml. The static constructor builds the
 * per-property metadata and then Meta, whose "vm-{oid}" naming pattern MakeRn reproduces.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property is get-only, and the private fields behind them are assigned only in
    /// LoadFromXml, so an instance gets its values by parsing XML rather than through setters.
    /// </summary>
    public class CompVm : ManagedObject
    {
        /// <summary>
        /// Holds the same three privilege names that the static constructor passes to AciMoMeta;
        /// the two are separate literals, so a change to one does not carry over to the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "vmm-connectivity", "vmm-ep" };

        public static readonly AciPropertyMeta DescrMeta;

        /// <summary>
        /// A unique identifier for this object.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta;

        public static readonly AciPropertyMeta GuidMeta;

        public static readonly AciPropertyMeta IdMeta;

        /// <summary>
        /// The lifecycle state information of an object such as creation, modification, and deletion. Each object can have more than one owner.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta;

        public static readonly AciPropertyMeta ModTsMeta;

        public static readonly AciPropertyMeta MonPolDnMeta;

        public static readonly AciPropertyMeta NameMeta;

        public static readonly AciPropertyMeta OidMeta;

        public static readonly AciPropertyMeta RnMeta;

        public static readonly AciPropertyMeta StateMeta;

        public static readonly AciPropertyMeta StatusMeta;

        public static readonly AciPropertyMeta TypeMeta;

        /// <summary>
        /// Built last in the static constructor from the property metas above, so it is only
        /// complete once every one of them has been assigned.
        /// </summary>
        public static readonly AciMoMeta Meta;

        public CompVm()
        {
        }

        /// <summary>
        /// Sets the parent before registering this object with pMo; a null pMo makes the
        /// AddManagedObject call throw a NullReferenceException.
        /// </summary>
        public CompVm(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright instead of combining it with the current bits, so any earlier
        /// value of dirtyMask0 is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Narrower visibility than the other getters, but WriteXml still emits the value as the
        /// childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string Guid
        {
            get
            {
                return this.guid;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt64 and written with XmlConvert.ToString, so "42"
        /// round-trips; text that does not parse leaves id unchanged and is kept in xtraProperty
        /// instead.
        /// </summary>
        public UInt64 Id
        {
            get
            {
                return this.id;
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

        public string Oid
        {
            get
            {
                return this.oid;
            }
        }

        public string State
        {
            get
            {
                return this.state;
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
        /// Appends straight to the child list without setting a parent, unlike the ManagedObject
        /// constructor, which calls both SetParentManagedObject and AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// "compVm" matches the XML name given to AciMoMeta in the static constructor.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compVm", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing at all, not even its children. A dirty object
        /// gets an element with no attributes, because every attribute below is gated on All, and
        /// childWriteXml still runs. The same holds for any option other than All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("childAction", this.childAction);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("descr", this.descr);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("dn", this.dn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("guid", this.guid);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("modTs", this.modTs);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("monPolDn", this.monPolDn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("name", this.name);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("oid", this.oid);

            // When rn is empty and dn is set, the written rn is taken from dn without changing the
            // stored rn. The regex removes the longest prefix that ends in a slash outside square
            // brackets, using the balancing group d to count open brackets. "topology/pod-1/vm-x"
            // gives "vm-x", and "a/vm-[p/q]" gives "vm-[p/q]" because the slash inside the
            // brackets is passed over. A dn with no such slash is written unchanged.
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("state", this.state);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("status", this.status);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("type", this.type);

            // Children come after all the attributes, since XmlWriter accepts attributes only
            // before an element's content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on the start tag of the element. It returns with r on this element's end tag,
        /// or, for an empty element, on its last attribute (or on the element itself if it has
        /// none).
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // while the reader is positioned on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                    
                        case "descr":
                            this.descr = r.Value;
                            break;
                    
                        case "dn":
                            this.dn = r.Value;
                            break;
                    
                        case "guid":
                            this.guid = r.Value;
                            break;
                    
                        case "id":
                            // A malformed or out-of-range number throws here and is handled by the
                            // catch below.
                            this.id = XmlConvert.ToUInt64(r.Value);
                            break;
                    
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                    
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                    
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                    
                        case "name":
                            this.name = r.Value;
                            break;
                    
                        case "oid":
                            this.oid = r.Value;
                            break;
                    
                        case "rn":
                            // Deriving rn depends on dn having been read already. If the rn
                            // attribute comes before dn in the element, dn is still null or its
                            // previous value, and an empty rn is stored as it is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                    
                        case "state":
                            this.state = r.Value;
                            break;
                    
                        case "status":
                            this.status = r.Value;
                            break;
                    
                        case "type":
                            this.type = r.Value;
                            break;
                    
                        default:
                            // Keeps unknown attributes under the Utils.FirstCharUpper form of
                            // their name; if Add throws, for example on a key already present, the
                            // catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any failure inside the switch, so one bad attribute does not stop
                    // the others from loading. For example, id="x1" leaves id unchanged and stores
                    // "x1" in xtraProperty under that attribute's key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on would consume the nodes that follow
            // it in the parent.
            if (isEmpty) return;

            // Skips text, whitespace and comments. The first end tag reached is taken as this
            // element's own, which relies on each child's LoadFromXml leaving the reader on the
            // child's end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name chooses the class. A result that is not an AciBase makes the
                // cast throw, and a null result makes the LoadFromXml call below throw.
                AciBase xmlChild = (AciBase)ClassFactory.CreateObject(r.Name);
                // Added before it is loaded, so a child whose load throws still stays in the list
                // partly filled.
                this.child.Add(xmlChild);
                xmlChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Matches the "vm-{oid}" pattern in Meta: oid "abc" gives "vm-abc", and a null oid gives
        /// "vm-" because string.Format writes null as empty text.
        /// </summary>
        public override string MakeRn()
        {
            string tRn = string.Format("vm-{0}", oid);
            return tRn;
        }

        /// <summary>
        /// Returns the literal "None"; a format string without placeholders comes back from
        /// string.Format unchanged.
        /// </summary>
        public string MakePDn()
        {
            string tRn = string.Format("None");
            return tRn;
        }

        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// dn, rn and status are read and written above but are declared in the base class, not
        /// among these fields.
        /// </summary>
        private string childAction;
        private string descr;
        private string guid;
        private UInt64 id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string oid;
        private string state;
        private string type;
    
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Runs once, before any static member is first used. Every property meta is assigned
        /// before Meta, because Meta's last argument is an array of these fields and any still
        /// unassigned would be stored as null.
        /// </summary>
        static CompVm()
        {
            // Descr and Status are the only properties marked ReadWrite; Oid is the single Naming
            // property, and the rest are ReadOnly.
            DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"} );
            DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            GuidMeta = new AciPropertyMeta("Guid", "guid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"} );
            IdMeta = new AciPropertyMeta("Id", "id", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"} );
            LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"} );
            ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"} );
            MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 128, @"[a-zA-Z0-9_.:-]+", new string[] {  }, new string[] { "0-4294967295"} );
            // Oid's Naming access lines up with the {oid} placeholder used in Meta and in MakeRn.
            OidMeta = new AciPropertyMeta("Oid", "oid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new string[] { "0-4294967295"} );
            RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"connected", "defaultValue", "disconnected", "maintenance", "noresponse", "poweredOff", "poweredOn", "standBy", "suspended", "unknown"}, new string[] { "0-4294967295"} );
            StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
            TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "hv", "phys", "unknown", "virt"}, new string[] { "0-4294967295"} );
            // The first string array lists the child class names allowed under this element, the
            // second repeats the privileges, and the last array holds the thirteen property metas
            // in the same alphabetical order as the fields.
            Meta = new AciMoMeta("CompVm", "compVm", "vm-{oid}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"CompHostStats15min", "CompHostStats1d", "CompHostStats1h", "CompHostStats1mo", "CompHostStats1qtr", "CompHostStats1w", "CompHostStats1year", "CompHostStatsHist15min", "CompHostStatsHist1d", "CompHostStatsHist1h", "CompHostStatsHist1mo", "CompHostStatsHist1qtr", "CompHostStatsHist1w", "CompHostStatsHist1year", "CompRcvdBytes15min", "CompRcvdBytes1d", "CompRcvdBytes1h", "CompRcvdBytes1mo", "CompRcvdBytes1qtr", "CompRcvdBytes1w", "CompRcvdBytes1year", "CompRcvdBytesHist15min", "CompRcvdBytesHist1d", "CompRcvdBytesHist1h", "CompRcvdBytesHist1mo", "CompRcvdBytesHist1qtr", "CompRcvdBytesHist1w", "CompRcvdBytesHist1year", "CompRcvdErrPkts15min", "CompRcvdErrPkts1d", "CompRcvdErrPkts1h", "CompRcvdErrPkts1mo", "CompRcvdErrPkts1qtr", "CompRcvdErrPkts1w", "CompRcvdErrPkts1year", "CompRcvdErrPktsHist15min", "CompRcvdErrPktsHist1d", "CompRcvdErrPktsHist1h", "CompRcvdErrPktsHist1mo", "CompRcvdErrPktsHist1qtr", "CompRcvdErrPktsHist1w", "CompRcvdErrPktsHist1year", "CompRcvdPkts15min", "CompRcvdPkts1d", "CompRcvdPkts1h", "CompRcvdPkts1mo", "CompRcvdPkts1qtr", "CompRcvdPkts1w", "CompRcvdPkts1year", "CompRcvdPktsHist15min", "CompRcvdPktsHist1d", "CompRcvdPktsHist1h", "CompRcvdPktsHist1mo", "CompRcvdPktsHist1qtr", "CompRcvdPktsHist1w", "CompRcvdPktsHist1year", "CompRsHv", "CompRtVm", "CompTrnsmtdBytes15min", "CompTrnsmtdBytes1d", "CompTrnsmtdBytes1h", "CompTrnsmtdBytes1mo", "CompTrnsmtdBytes1qtr", "CompTrnsmtdBytes1w", "CompTrnsmtdBytes1year", "CompTrnsmtdBytesHist15min", "CompTrnsmtdBytesHist1d", "CompTrnsmtdBytesHist1h", "CompTrnsmtdBytesHist1mo", "CompTrnsmtdBytesHist1qtr", "CompTrnsmtdBytesHist1w", "CompTrnsmtdBytesHist1year", "CompTrnsmtdErrPkts15min", "CompTrnsmtdErrPkts1d", "CompTrnsmtdErrPkts1h", "CompTrnsmtdErrPkts1mo", "CompTrnsmtdErrPkts1qtr", "CompTrnsmtdErrPkts1w", "CompTrnsmtdErrPkts1year", "CompTrnsmtdErrPktsHist15min", "CompTrnsmtdErrPktsHist1d", "CompTrnsmtdErrPktsHist1h", "CompTrnsmtdErrPktsHist1mo", "CompTrnsmtdErrPktsHist1qtr", "CompTrnsmtdErrPktsHist1w", "CompTrnsmtdErrPktsHist1year", "CompTrnsmtdPkts15min", "CompTrnsmtdPkts1d", "CompTrnsmtdPkts1h", "CompTrnsmtdPkts1mo", "CompTrnsmtdPkts1qtr", "CompTrnsmtdPkts1w", "CompTrnsmtdPkts1year", "CompTrnsmtdPktsHist15min", "CompTrnsmtdPktsHist1d", "CompTrnsmtdPktsHist1h", "CompTrnsmtdPktsHist1mo", "CompTrnsmtdPktsHist1qtr", "CompTrnsmtdPktsHist1w", "CompTrnsmtdPktsHist1year", "CompVNic", "FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "vmm-connectivity", "vmm-ep"}, new AciPropertyMeta[] {DescrMeta, DnMeta, GuidMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OidMeta, RnMeta, StateMeta, StatusMeta, TypeMeta} );
        }
    }
}
