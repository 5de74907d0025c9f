/*
 * Holds one record payload in a tree of managed objects and moves it to and from XML. Its string,
 * byte and ulong values are read-only and have no setters. LoadFromXml copies each known attribute
 * into a field, keeps unknown or unparsable attributes in xtraProperty, then creates each child
 * element through ClassFactory and recurses into it. WriteXml writes the same attributes back, but
 * only for the All option, and passes child output to childWriteXml. MakeRn builds the relative
 * name urp-[deliveryDn], the same shape as the naming pattern in Meta, and the static meta fields
 * describe each attribute's access kind and allowed values.
 */
using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// Reads and writes dn, rn, status, child, xtraProperty and dirtyMask0, which are declared in
    /// ManagedObject and not here.
    /// </summary>
    public class FaultUpdateRecordPayload : ManagedObject {
        /// <summary>
        /// These fields are private and their properties have getters only. Within this class only
        /// LoadFromXml and the deliveryDn constructor assign them, so a new object holds null
        /// strings and zero numbers.
        /// </summary>
        private string childAction;
        private string context;
        private string deliveryDn;
        private string lcOwn;
        private string modTs;
        private string name;
        private byte shardId;
        private ulong timestamp;
        private string type;
        /// <summary>
        /// This is the whole value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public FaultUpdateRecordPayload() {
            
        }

        /// <summary>
        /// Attaches the new object under pMo: the parent link is set first, then pMo registers this
        /// object as a child. A null pMo fails at pMo.AddManagedObject at the latest.
        /// </summary>
        public FaultUpdateRecordPayload(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Attaches the object the same way as the one-argument constructor and also sets the
        /// naming value that MakeRn uses. For example, deliveryDn "abc" gives the relative name
        /// "urp-[abc]".
        /// </summary>
        public FaultUpdateRecordPayload(ManagedObject pMo, string deliveryDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.deliveryDn = deliveryDn;
        }

        /// <summary>
        /// Assigns rather than ORs into dirtyMask0, so any bits set earlier are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal    string ChildAction {
            get { 
                return this.childAction; }
        
         }
        public string Context {
            get { 
                return this.context; }
        
         }
        public string DeliveryDn {
            get { 
                return this.deliveryDn; }
        
         }
        public string LcOwn {
            get { 
                return this.lcOwn; }
        
         }
        public string ModTs {
            get { 
                return this.modTs; }
        
         }
        public string Name {
            get { 
                return this.name; }
        
         }
        public byte ShardId {
            get { 
                return this.shardId; }
        
         }
        public ulong Timestamp {
            get { 
                return this.timestamp; }
        
         }
        public string Type {
            get { 
                return this.type; }
        
         }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. No parent link or handle
        /// is set on mo here, unlike the pMo constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
          child.Add((AciBase)mo);
        }        

        /// <summary>
        /// Uses faultUpdateRecordPayload as the element name, which is the XML name that Meta also
        /// carries.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
          WriteXml(w, "faultUpdateRecordPayload", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of a clean object emits nothing at all, not even an empty element or
            // its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
              return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for All, so a dirty object written with Dirty comes
            // out as a bare element plus whatever childWriteXml adds.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("context", this.context); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("deliveryDn", this.deliveryDn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("name", this.name); }
            // When rn is empty but dn is set, rn is derived from dn. The balancing group d tracks
            // bracket depth, and the greedy match runs up to the last slash outside brackets; that
            // slash and everything before it are removed. For example, dn "top/urp-[a/b]" gives
            // "urp-[a/b]", and a dn with no such slash is written unchanged.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn); }
            // XmlConvert writes culture-invariant decimal text, which is the form that
            // XmlConvert.ToByte and ToUInt64 read back in LoadFromXml.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("shardId", System.Xml.XmlConvert.ToString(this.shardId)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("timestamp", System.Xml.XmlConvert.ToString(this.timestamp)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("type", this.type); }
            // Children go inside this element after every attribute, because XmlWriter cannot add
            // attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
          // Captured before moving to the attributes, because IsEmptyElement only reports the
          // element while the reader is on the element node itself.
          var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
             try {
              switch(r.Name) {
                   case "childAction":
                   this.childAction = r.Value;
                   break;
                case "context":
                   this.context = r.Value;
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
                case "rn":
                   // Uses the same derivation as WriteXml, but with whatever dn holds at this
                   // moment. An empty rn is therefore derived only if the dn attribute appeared
                   // earlier in the element.
                   rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
                   break;
                case "shardId":
                   // A value outside 0–255 or not numeric, such as "300", throws here. The catch
                   // then stores the raw text in xtraProperty under ShardId, and shardId keeps its
                   // previous value.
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
                default:
                      // Unknown attributes are kept under their name with the first character
                      // upper-cased, so fooBar becomes FooBar.
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                   break;
              }
             } catch {
                   // Only parse failures can land here.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
             }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if(isEmptyElement) {
              return;
            }
            // After the attribute loop the reader sits on the last attribute, so the first Read
            // moves to the first child node. Each child's LoadFromXml consumes up to its own end
            // tag, which means the EndElement that stops this loop is this element's closing tag.
            while(r.Read()) {
              if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                break;
              }
              if(r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
              }
              // Text, comments and other non-element nodes were skipped above. The element name
              // alone selects the class to instantiate.
              AciBase mo = ClassFactory.CreateObject(r.Name);
              child.Add(mo);
              mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds urp-[deliveryDn]; a null deliveryDn formats as empty text and gives urp-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("urp-[{0}]", this.deliveryDn);
        }
        /// <summary>
        /// Returns the literal text None in every case.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

		public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta ContextMeta = new AciPropertyMeta("Context", "context", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta DeliveryDnMeta = new AciPropertyMeta("DeliveryDn", "deliveryDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string [] { @"0-4294967295" });
        /// <summary>
        /// A valid value is a four-digit year, a month from 01 to 12, a day from 00 to 31, a T,
        /// hours 00 to 23, minutes and seconds, then an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { @"defaultValue", @"never" }, new string [] { @"0-4294967295" });
        /// <summary>
        /// A valid name is 0 to 64 characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta("ShardId", "shardId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { @"0-4294967295" });
        /// <summary>
        /// A valid status holds up to three of created, modified and deleted, separated by commas,
        /// such as "created,modified". The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta("Timestamp", "timestamp", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { @"defaultValue", @"fault-ack", @"fault-cleanup", @"fault-delegate", @"fault-process", @"health-score", @"rel-log", @"threshold-fault", @"unknown" }, new string [] { @"0-4294967295" });
        

        /// <summary>
        /// The naming pattern urp-{[DeliveryDn]} has the shape MakeRn produces, and the property
        /// list holds the eleven metas above. An added attribute needs a field, a case in both XML
        /// methods and an entry here for all three to agree.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultUpdateRecordPayload", "faultUpdateRecordPayload", "urp-{[DeliveryDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {"AaaModLR", "AaaSessionLR", "EventRecord", "FaultRecord", "HealthRecord"}, new string [] { @"admin" }, new AciPropertyMeta [] { ContextMeta, DeliveryDnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, ShardIdMeta, StatusMeta, TimestampMeta, TypeMeta });
    }
}
