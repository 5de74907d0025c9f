/*
 * Two output-only managed object classes hold fault-processing payload records and move them to
 * and from XML. Each class keeps its attributes in private fields behind getters. LoadFromXml
 * fills those fields from an element's attributes, and ClassFactory creates a child object for
 * each nested element. WriteXml writes the fields back out, then the children. Both directions
 * derive rn from dn with the same bracket-aware regex when rn is empty. Static AciPropertyMeta and
 * AciMoMeta fields describe each attribute's type, access and allowed values.
 */
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Web;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Payload object with no naming property: its Meta gives the fixed relative name "pcp", and
    /// the class defines no MakeRn of its own.
    /// </summary>
    public class FaultProcessCleanupPayload : ManagedObject {
        private string childAction;
        private string functionName;
        private string lcOwn;
        private string modTs;
        private string ownerSvcId;
        private string termId;
        /// <summary>
        /// Holds the same value that MarkDirty stores, 15, which has the four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Creates a detached instance whose fields stay unset until LoadFromXml fills them.
        /// </summary>
        public FaultProcessCleanupPayload() {
        }
        /// <summary>
        /// Links both ways: the parent is recorded first, then this object is added to the parent's
        /// collection, so pMo must not be null.
        /// </summary>
        public FaultProcessCleanupPayload(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with 15 whatever it held before, rather than setting one bit per
        /// changed field.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = 15;
        }
        /// <summary>
        /// Only getters are exposed, so these values change only when LoadFromXml reads them.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string FunctionName {
            get {
                return this.functionName;
            }
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string OwnerSvcId {
            get {
                return this.ownerSvcId;
            }
        }
        public string TermId {
            get {
                return this.termId;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException for any ManagedObject that is not also an AciBase,
        /// and adding the same object twice is not checked.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        /// <summary>
        /// Delegates with this class's element name, which is the same as the second name given in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All ) {
            this.WriteXml(w, "faultProcessCleanupPayload", option);
        }
        /// <summary>
        /// With Dirty, a clean object writes nothing at all. A dirty one, or any option other than
        /// All, writes the element with no attributes, because every attribute below is guarded by
        /// All, but its children are still written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All ) {
            if ((option == WriteXmlOption.Dirty)) {
                if ((this.IsDirty() == false)) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("functionName", this.functionName);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ownerSvcId", this.ownerSvcId);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty and dn is set, rn is derived by removing the longest leading
                // part of dn that ends in a slash outside square brackets. The balancing group d
                // tracks bracket depth. For example, "uni/pfp-[topology/pod-1]" gives
                // "pfp-[topology/pod-1]", because the inner slash is inside brackets.
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) && (string.IsNullOrEmpty(this.dn) == false))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("termId", this.termId);
            }
            // Children are written before the end tag, so their elements nest inside this one.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the element the reader is positioned on: first its attributes, then any nested
        /// elements up to this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored even when it is null, and the same handle is passed to every
            // child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction": this.childAction = r.Value;break;
                    case "dn": this.dn = r.Value;break;
                    case "functionName": this.functionName = r.Value;break;
                    case "lcOwn": this.lcOwn = r.Value;break;
                    case "modTs": this.modTs = r.Value;break;
                    case "ownerSvcId": this.ownerSvcId = r.Value;break;
                    // The derivation uses this.dn as read so far, so it works only if dn appears
                    // before rn in the element; otherwise an empty rn stays empty.
                    case "rn": this.rn = (((string.IsNullOrEmpty(r.Value) && (string.IsNullOrEmpty(this.dn) == false))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);break;
                    case "status": this.status = r.Value;break;
                    case "termId": this.termId = r.Value;break;
                    // Any other attribute is stored in xtraProperty, keyed by Utils.FirstCharUpper
                    // of the attribute name.
                    default:this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }catch(Exception x) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it.
            if (isEmptyElement) {
              return;
            }
            // Each child's LoadFromXml reads up to its own end tag, so the first EndElement seen
            // here closes this element; text and whitespace nodes are skipped.
            while (r.Read()) {
                switch (r.NodeType) {
                case XmlNodeType.EndElement:
                       return;
                case XmlNodeType.Element:
                       // The element name picks the class, and the child joins this object's list
                       // before its own contents are loaded.
                       AciBase childMo = ClassFactory.CreateObject(r.Name);
                       this.child.Add(childMo);
                       childMo.LoadFromXml(r, Acihandle); break;
                } 
            }
        }
        /// <summary>
        /// Returns the literal text "None" rather than building a parent dn from fields.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        public static string[] AccessPrivilege = new string[] { "admin", };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null ,new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FunctionNameMeta = new AciPropertyMeta("FunctionName", "functionName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null ,new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null ,new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional offset
        /// that starts with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OwnerSvcIdMeta = new AciPropertyMeta("OwnerSvcId", "ownerSvcId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null ,new string[] { "defaultValue",}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null ,new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TermIdMeta = new AciPropertyMeta("TermId", "termId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null ,new string[] { "defaultValue",}, new string[] { "0-4294967295"});
        /// <summary>
        /// Lists this class's property descriptors in order of attribute name and gives the element
        /// name faultProcessCleanupPayload with the fixed relative name pcp; childAction is written
        /// to XML but has no descriptor here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultProcessCleanupPayload", "faultProcessCleanupPayload", "pcp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", }, new AciPropertyMeta[] {DnMeta, FunctionNameMeta, LcOwnMeta, ModTsMeta, OwnerSvcIdMeta, RnMeta, StatusMeta, TermIdMeta});
    }
    /// <summary>
    /// Payload object named by its deliveryDn: MakeRn and the Meta name format both wrap that value
    /// in "pfp-[...]".
    /// </summary>
    public class FaultProcessFaultPayload : ManagedObject {
        private string childAction;
        private string delegateDn;
        private string deliveryDn;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// The numeric fields are parsed and written with XmlConvert, so their XML text does not
        /// depend on culture. shardId holds 0 to 255, and timestamp holds a 64-bit unsigned value.
        /// </summary>
        private byte shardId;
        private ulong timestamp;
        private string type;
        private const uint FLD_MASK0 = 15;
        public FaultProcessFaultPayload() {
        }
        public FaultProcessFaultPayload(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Also sets the naming property, so MakeRn gives a complete relative name right after
        /// construction.
        /// </summary>
        public FaultProcessFaultPayload(ManagedObject pMo, string deliveryDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.deliveryDn=deliveryDn;
        }
        public override void MarkDirty() {
            this.dirtyMask0 = 15;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string DelegateDn {
            get {
                return this.delegateDn;
            }
        }
        public string DeliveryDn {
            get {
                return this.deliveryDn;
            }
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        public string Name {
            get {
                return this.name;
            }
        }
        public byte ShardId {
            get {
                return this.shardId;
            }
        }
        public ulong Timestamp {
            get {
                return this.timestamp;
            }
        }
        public string Type {
            get {
                return this.type;
            }
        }
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All ) {
            this.WriteXml(w, "faultProcessFaultPayload", option);
        }
        /// <summary>
        /// Same flow as in FaultProcessCleanupPayload, with the attributes written in order of name
        /// and the two numeric ones converted through XmlConvert.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All ) {
            if ((option == WriteXmlOption.Dirty)) {
                if ((this.IsDirty() == false)) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("delegateDn", this.delegateDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("deliveryDn", this.deliveryDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                // Same rn derivation from dn as in FaultProcessCleanupPayload.
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) && (string.IsNullOrEmpty(this.dn) == false))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString writes the byte as plain decimal text, such as "7".
                w.WriteAttributeString("shardId", System.Xml.XmlConvert.ToString(this.shardId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("timestamp", System.Xml.XmlConvert.ToString(this.timestamp));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("type", this.type);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Same loader as in FaultProcessCleanupPayload, plus two numeric cases that can fail to
        /// parse.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction": this.childAction = r.Value;break;
                    case "delegateDn": this.delegateDn = r.Value;break;
                    case "deliveryDn": this.deliveryDn = r.Value;break;
                    case "dn": this.dn = r.Value;break;
                    case "lcOwn": this.lcOwn = r.Value;break;
                    case "modTs": this.modTs = r.Value;break;
                    case "monPolDn": this.monPolDn = r.Value;break;
                    case "name": this.name = r.Value;break;
                    case "rn": this.rn = (((string.IsNullOrEmpty(r.Value) && (string.IsNullOrEmpty(this.dn) == false))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);break;
                    // XmlConvert.ToByte throws for text that is not a number or lies outside 0 to
                    // 255, such as "300". The catch then keeps the raw text in xtraProperty, and
                    // shardId keeps its previous value.
                    case "shardId": this.shardId = System.Xml.XmlConvert.ToByte(r.Value);break;
                    case "status": this.status = r.Value;break;
                    // Works the same way for timestamp: a negative or non-numeric value leaves the
                    // field unchanged and ends up in xtraProperty.
                    case "timestamp": this.timestamp = System.Xml.XmlConvert.ToUInt64(r.Value);break;
                    case "type": this.type = r.Value;break;
                    default:this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }catch(Exception x) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            if (isEmptyElement) {
              return;
            }
            while (r.Read()) {
                switch (r.NodeType) {
                case XmlNodeType.EndElement:
                       return;
                case XmlNodeType.Element:
                       AciBase childMo = ClassFactory.CreateObject(r.Name);
                       this.child.Add(childMo);
                       childMo.LoadFromXml(r, Acihandle); break;
                } 
            }
        }
        /// <summary>
        /// For deliveryDn "topology/pod-1" this gives "pfp-[topology/pod-1]". A null deliveryDn
        /// gives "pfp-[]", because string.Format formats a null argument as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("pfp-[{0}]",this.deliveryDn);
        }
        public string MakePDn() {
            return string.Format("None");
        }
        public static string[] AccessPrivilege = new string[] { "admin", };
        public static readonly AciPropertyMeta DelegateDnMeta = new AciPropertyMeta("DelegateDn", "delegateDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null ,new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DeliveryDnMeta = new AciPropertyMeta("DeliveryDn", "deliveryDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null ,new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null ,new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null ,new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null ,new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Name is ReadWrite, and its pattern allows letters, digits, hyphen, dot, colon and
        /// underscore, at most 64 characters.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null ,new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta("ShardId", "shardId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null ,new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta("Timestamp", "timestamp", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null ,new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The list holds named values such as fault-ack and health-score, but the field is a plain
        /// string and LoadFromXml does not check it against this list.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null ,new string[] { "defaultValue", "fault-ack", "fault-cleanup", "fault-delegate", "fault-process", "health-score", "rel-log", "threshold-fault", "unknown",}, new string[] { "0-4294967295"});
        /// <summary>
        /// DeliveryDn is the only property with Naming access, which matches the
        /// "pfp-{[DeliveryDn]}" format. The array before the privileges holds "FaultInst", where
        /// the cleanup class passes an empty one.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultProcessFaultPayload", "faultProcessFaultPayload", "pfp-{[DeliveryDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultInst"}, new string[] { "admin", }, new AciPropertyMeta[] {DelegateDnMeta, DeliveryDnMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, ShardIdMeta, StatusMeta, TimestampMeta, TypeMeta});
    }
}
