/*
 * Holds the attribute values of a read-only managed object whose naming id is a 16-bit unsigned
 * number, with static metadata for its twelve properties. The getters read fields that, in this
 * code, only LoadFromXml fills. LoadFromXml copies attributes into fields and sends unknown or
 * unparseable ones to xtraProperty. It then creates one child per nested element through
 * ClassFactory. WriteXml writes all attributes and then the children, or under Dirty a bare
 * element, and passes the option on to the children. MakeRn turns the numeric id into the
 * 'id16-{id}' name that Meta declares.
 */
#pragma warning disable 1591, 3021
namespace Calranex.Aci {
    public class IdentElement16 : ManagedObject {
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };
        public static readonly AciPropertyMeta AssignedMeta = new AciPropertyMeta("Assigned", "assigned", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AssignedToDnMeta = new AciPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Naming property is typed ushort here, so the id that MakeRn formats is a number from
        /// 0 to 65535 rather than free text.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerMeta = new AciPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SvcMeta = new AciPropertyMeta("Svc", "svc", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId", "systemId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SystemTypeMeta = new AciPropertyMeta("SystemType", "systemType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Must stay below the metadata it collects, because static initializers run in text order.
        /// childAction is read and written but has no entry in this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentElement16", "identElement16", "id16-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultInst" }, new string[] { "admin" }, new AciPropertyMeta[] { AssignedMeta, AssignedToDnMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, OwnerMeta, RnMeta, StatusMeta, SvcMeta, SystemIdMeta, SystemTypeMeta });
        #region ' Property ' 
        private const uint FLD_MASK0 = 0xf;
        private string assigned;
        private string assignedToDn;
        private string childAction;
        /// <summary>
        /// Being a ushort, the field can hold only 0 to 65535. A larger value goes to xtraProperty
        /// instead, and id keeps its earlier value, 0 on a new object.
        /// </summary>
        private ushort id;
        private string lcOwn;
        private string modTs;
        private string owner;
        private uint svc;
        private uint systemId;
        private byte systemType; 
       
        public string Assigned {
            get {
                return this.assigned;
            }
        } 
       
        public string AssignedToDn {
            get {
                return this.assignedToDn;
            }
        } 
       
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        } 
       
        public ushort Id {
            get {
                return this.id;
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
       
        public string Owner {
            get {
                return this.owner;
            }
        } 
       
        public uint Svc {
            get {
                return this.svc;
            }
        } 
       
        public uint SystemId {
            get {
                return this.systemId;
            }
        } 
       
        public byte SystemType {
            get {
                return this.systemType;
            }
        }
        #endregion

        public IdentElement16() : 
                base() {
        }

        /// <summary>
        /// Links the parent first and then registers with it; pMo must not be null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public IdentElement16(ManagedObject pMo) : 
                base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 wholesale with FLD_MASK0; no earlier bits survive.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0=FLD_MASK0;
        }

        /// <summary>
        /// Adds to the child list only; mo's parent link is not touched.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "identElement16", option);
        }

        /// <summary>
        /// Under Dirty, a clean object returns before writing anything. A dirty one writes the
        /// start tag with no attributes, since every attribute is guarded by option == All, and
        /// then passes Dirty to its children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option==WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("assigned", this.assigned);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option==WriteXmlOption.All) {
                // XmlConvert writes the number in culture-neutral form, which XmlConvert.ToUInt16
                // reads back in LoadFromXml.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("owner", this.owner);
            }
            if (option==WriteXmlOption.All) {
                // An empty rn falls back to dn cut after its last '/' outside square brackets, so
                // 'sys/id16-42' gives 'id16-42'. The rn, dn and status fields are inherited.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("svc", System.Xml.XmlConvert.ToString(this.svc));
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("systemId", System.Xml.XmlConvert.ToString(this.systemId));
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("systemType", System.Xml.XmlConvert.ToString(this.systemType));
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Read before moving to the attributes, where IsEmptyElement would no longer describe
            // the element.
            bool compl = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "assigned":
                            this.assigned = r.Value;
                            break;
                        case "assignedToDn":
                            this.assignedToDn = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // Text that is not a number, or a value outside 0 to 65535, throws
                            // here. The catch then keeps the text in xtraProperty under the key
                            // made from 'id', and the field keeps its earlier value.
                            this.id = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "owner":
                            this.owner = r.Value;
                            break;
                        case "rn":
                            // For the empty-rn fallback to apply, dn must appear before rn among
                            // the attributes; otherwise rn stays empty until WriteXml derives it.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "svc":
                            this.svc = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemId":
                            this.systemId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemType":
                            // Only 0 to 255 fit a byte; a value such as '256' lands in the catch
                            // and is kept as text.
                            this.systemType = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        default:
                            // Attributes with no matching field go to xtraProperty; if Add throws,
                            // the catch stores the value through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to read.
            if (compl) {
                return;
            }

            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase child;
                // One child per nested element, added before it loads with the same handle. The
                // loop relies on each child's LoadFromXml ending on that child's own end tag, as
                // this method does.
                child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #region Mo Creation
        public override string MakeRn() {
            // Id 42 gives 'id16-42', and a new object with id 0 gives 'id16-0', so the name always
            // carries a number.
            string rn = string.Format("id16-{0}", this.id.ToString());
            return rn;
        }

        /// <summary>
        /// Always the literal 'None', independent of id or any other field.
        /// </summary>
        public string MakePDn() {
            string pdn = string.Format("None");
            return pdn;
        }
        #endregion
    }
}
#pragma warning restore 1591
