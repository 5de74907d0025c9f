/*
 * Holds one output-only record keyed by four numbers (svc, shard, systemId, systemType) and moves
 * it to and from XML. LoadFromXml fills the private fields from an element's attributes, then
 * builds a child object for each nested element; WriteXml writes the same attributes back, then
 * the children. The public properties only read the fields, so in this class loading is the only
 * way they get values. MakeRn rebuilds the relative name from the four key fields, and the static
 * metadata describes every property and the name pattern those fields fill. dn, rn, status, the
 * child list, the extra-property store and the dirty mask come from the base class and are used
 * directly.
 */
using System;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    public class FrmwrkOEDeliveryDest : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private byte shard;
        private uint svc;
        private uint systemId;
        private byte systemType;
        /// <summary>
        /// The four low bits are set (15 is binary 1111), and MarkDirty copies this whole mask into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// The new modifier hides the base class's static field of the same name, so code that
        /// reads it through this type sees only the "admin" entry.
        /// </summary>
        new public static string[] AccessPrivilege = new string[] {"admin",};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern wants a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional offset; only '+'
        /// offsets fit it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Up to three comma-separated words from created, modified and deleted fit, for example
        /// "created,modified". Status is the only property here marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta SvcMeta = new AciPropertyMeta("Svc", "svc", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId", "systemId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta SystemTypeMeta = new AciPropertyMeta("SystemType", "systemType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The name pattern has four placeholders, one for each property marked Naming above, and
        /// MakeRn fills them in the same order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkOEDeliveryDest", "frmwrkOEDeliveryDest", @"oedest-{svc}-{shard}-{systemId}-{systemType}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultInst",}, new string[] {"admin",}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardMeta, StatusMeta, SvcMeta, SystemIdMeta, SystemTypeMeta});
        public FrmwrkOEDeliveryDest() : base() {
        }
        /// <summary>
        /// The parent is set first and then this object is added to the parent's own list, so both
        /// links exist once construction ends; pMo must not be null, because a method is called on
        /// it.
        /// </summary>
        public FrmwrkOEDeliveryDest(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the full mask rather than OR-ing it in, so any earlier bit pattern is replaced
        /// by all four bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        public string LcOwn {
            get { return lcOwn; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public byte Shard {
            get { return shard; }
        }
        public uint Svc {
            get { return svc; }
        }
        public uint SystemId {
            get { return systemId; }
        }
        public byte SystemType {
            get { return systemType; }
        }
        /// <summary>
        /// Only appends to the inherited child list; unlike the parent constructor, it never sets
        /// mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "frmwrkOEDeliveryDest", option);
        }
        /// <summary>
        /// With the Dirty option, an object that is not dirty writes nothing, not even its
        /// children. Every attribute is guarded by option being All, so any other option writes
        /// only the bare element and its children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(WriteXmlOption.All == option) {
                // With rn empty, the regex strips the longest prefix that ends in a '/' outside
                // square brackets: dn "uni/tn-a/node-[a/b]" gives "node-[a/b]". If dn has no such
                // '/', rn is dn unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(WriteXmlOption.All == option) {
                // XmlConvert formats numbers the same way in every culture, which matches the
                // XmlConvert parsing in LoadFromXml, so a written element reads back to the same
                // values.
                w.WriteAttributeString("shard", System.Xml.XmlConvert.ToString((byte)shard));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("svc", System.Xml.XmlConvert.ToString((uint)svc));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("systemId", System.Xml.XmlConvert.ToString((uint)systemId));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("systemType", System.Xml.XmlConvert.ToString((byte)systemType));
            }
            // Children go inside this element, after all attributes, because attributes must be
            // written before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving onto attributes, because on an attribute node
            // IsEmptyElement no longer describes the element. An empty element has no end tag for
            // the later loop to stop at.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            childAction = r.Value;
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
                        case "rn":
                            // The derivation from dn works only if the dn attribute came earlier
                            // in the same element; if rn comes first, dn still holds its previous
                            // value here.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        // If a conversion throws, for example shard="300", which is over a byte's
                        // maximum of 255, the catch stores the raw text as an extra property and
                        // the field keeps its earlier value.
                        case "shard":
                            shard = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "svc":
                            svc = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemId":
                            systemId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemType":
                            systemType = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a name with a capital first
                            // letter, so they survive the load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // This Add runs outside the try.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(empty) {
                return;
            }
            // Text, whitespace and comment nodes are skipped. The first EndElement met is taken as
            // this element's own close, which holds only if each child's LoadFromXml reads through
            // its own end tag, as this method does.
            while(r.Read()) {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // Each nested element becomes an object made from its element name. It joins the
                // child list before it reads its own attributes and descendants with the same
                // handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// With svc 7, shard 2, systemId 1001 and systemType 3, the result is "oedest-7-2-1001-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("oedest-{0}-{1}-{2}-{3}", svc.ToString(), shard.ToString(), systemId.ToString(), systemType.ToString());
        }
        /// <summary>
        /// string.Format with no placeholders returns its text unchanged, so this always yields
        /// "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
