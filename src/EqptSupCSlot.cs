/*
 * Holds one supervisor-slot record as a data object that is filled from an XML element and written
 * back out as XML. LoadFromXml copies known attributes into private fields and puts unknown or
 * unparsable ones into the inherited xtraProperty collection. It then builds child objects through
 * ClassFactory until the element closes. WriteXml writes the element, its attributes under the All
 * option, and then hands the children to childWriteXml. The static property metas, gathered into
 * Meta, describe each attribute; they sit above Meta because static initializers run in
 * declaration order, so Meta's array would hold nulls if they came later.
 */
namespace Calranex.Aci {
    public class EqptSupCSlot : ManagedObject {
        private string cardOperSt;
        private string childAction;
        private string descr;
        private uint id;
        private string loc;
        private string modTs;
        private string monPolDn;
        private string operSt;
        private uint physId;
        private string type;
        /// <summary>
        /// MarkDirty is the only code here that writes dirtyMask0, and it always stores this whole
        /// value.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
    
        public EqptSupCSlot() {
        }
    
        /// <summary>
        /// The parent link is set before the object registers with the parent, so once construction
        /// ends the link runs both ways. A null pMo cannot complete, because pMo.AddManagedObject
        /// is called on it.
        /// </summary>
        public EqptSupCSlot(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// This assigns rather than ORs, so any bits already in dirtyMask0 are replaced by
        /// FLD_MASK0. The Dirty option of WriteXml calls IsDirty() to decide whether this object is
        /// written at all.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
    
        public string CardOperSt {
            get {
                return cardOperSt;
            }
        }
    
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
    
        public string Descr {
            get {
                return descr;
            }
        }
    
        public uint Id {
            get {
                return id;
            }
        }
    
        public string Loc {
            get {
                return loc;
            }
        }
    
        public string ModTs {
            get {
                return modTs;
            }
        }
    
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
    
        public string OperSt {
            get {
                return operSt;
            }
        }
    
        public uint PhysId {
            get {
                return physId;
            }
        }
    
        public string Type {
            get {
                return type;
            }
        }
    
        /// <summary>
        /// Adds straight to the inherited child list without setting a parent link, unlike the
        /// parent constructor. The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "eqptSupCSlot", option);
        }
    
        /// <summary>
        /// Attributes are written only when option is WriteXmlOption.All. Any
        /// other option writes just the element and its children. With the Dirty option, an object
        /// that is not dirty writes nothing at all, not even an empty element.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cardOperSt", cardOperSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", descr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString writes the uint as invariant decimal. For example, id 3
                // becomes "3", which LoadFromXml reads back with XmlConvert.ToUInt32.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("loc", loc);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operSt", operSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("physId", System.Xml.XmlConvert.ToString(physId));
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is taken from dn. The regex counts '[' and
                // ']' with a balancing group and matches from the start up to the last '/' where
                // that count is zero, then removes that prefix. So "sys/ch/supslot-3" gives
                // "supslot-3", and "a/node-[x/y]" gives "node-[x/y]", because the slash inside the
                // brackets is skipped.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("type", type);
            }
            // Children come after every attribute, since XmlWriter cannot add attributes once
            // element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement only describes the element while the reader sits on the element node.
            // After MoveToNextAttribute it would no longer say whether children follow, so it is
            // captured first.
            bool more = !r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "cardOperSt":
                            cardOperSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            // ToUInt32 throws on text such as "-1", "abc" or "4294967296". The
                            // catch then keeps the raw text in xtraProperty, and id keeps its
                            // previous value.
                            id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loc":
                            loc = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "physId":
                            physId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // Attributes are read in document order, so this fallback only sees dn
                            // if the "dn" attribute came earlier. If an empty "rn" comes before
                            // "dn", dn is still empty here and the empty value is kept.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // If Add throws, the catch below retries with the indexer, which
                            // assigns instead of adding.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (!more) {
                return;
            }
            // Reads until this element's end tag, skipping text, whitespace and other non-element
            // nodes. Each child element is created from its tag name, added to the list and then
            // loaded with the same handle. A child loaded by a method like this one stops on its
            // own end tag, so the next EndElement seen here closes this element. If input ends
            // first, Read returns false and the loop ends.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
    
        /// <summary>
        /// Follows Meta's "supslot-{id}" template, so id 3 gives "supslot-3", and an id never
        /// loaded gives "supslot-0".
        /// </summary>
        public override string MakeRn() {
            return string.Format("supslot-{0}", id.ToString());
        }
    
        /// <summary>
        /// string.Format with no arguments returns its text unchanged, so this always yields
        /// "sys/ch".
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/ch");
        }
    
        public static string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment"};
        public static readonly AciPropertyMeta CardOperStMeta = new AciPropertyMeta("CardOperSt", "cardOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","mismatch","unknown","unrecoverable"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is the one Naming property here, and its range "1-64" is narrower than the
        /// "0-4294967295" on the other entries. The range exists only as metadata: LoadFromXml
        /// accepts any uint that ToUInt32 parses.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"1-64"});
        public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","front","rear","unknown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
        /// seconds. A three-digit fraction and a '+hh:mm' offset are optional, and "defaultValue"
        /// and "never" are listed as named alternatives.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","empty","inserted"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PhysIdMeta = new AciPropertyMeta("PhysId", "physId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". The pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"bslot","defaultValue","extchslot","fantray","fcslot","lcslot","nslot","psuslot","scslot","supslot","unknown"}, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSupCSlot", "eqptSupCSlot", "supslot-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptRtOosSlot","EqptSupC","FaultCounts","FaultInst","HealthInst","SyshistCardRstRec","SyshistRemCardRstRec"}, new string[] {"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] {CardOperStMeta,DescrMeta,DnMeta,IdMeta,LocMeta,ModTsMeta,MonPolDnMeta,OperStMeta,PhysIdMeta,RnMeta,StatusMeta,TypeMeta});
    }
}
