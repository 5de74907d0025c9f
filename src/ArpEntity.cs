/*
 * Models one ARP entity node that is read from and written back to XML. LoadFromXml copies each
 * known attribute of the current element into a private field, files every other attribute in
 * xtraProperty, and then creates one child per nested element through ClassFactory and lets each
 * child load itself. WriteXml reverses this, emitting the fields as attributes and then the
 * children through childWriteXml. The fields declared here are assigned only by LoadFromXml, and
 * the public properties only read them.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class ArpEntity : ManagedObject {
        /// <summary>
        /// Fields hold the attribute text exactly as read; nothing here checks it against the meta
        /// patterns or value lists.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        private string operSt;

        /// <summary>
        /// Each property meta pairs a property name with the XML attribute name that WriteXml and
        /// LoadFromXml use, plus its CLR type and access type; AdminSt also carries a list of named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });

        /// <summary>
        /// The ModTs pattern takes a four-digit year, month 01-12, day 00-31, a T, hours 00-23,
        /// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1U, 128U, null, new string[] { }, new string[] {"0-4294967295", });

        /// <summary>
        /// The OperErr pattern admits up to six of the listed error tokens joined by commas; every
        /// part is optional, so an empty match is possible.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown", }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295", });

        /// <summary>
        /// Status allows up to three of created, modified and deleted separated by commas, and is
        /// the only ReadWrite property here; Name is CreateOnly and the rest are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295", });

        /// <summary>
        /// The class meta joins the fixed rn arp, three child class names, the privilege names and
        /// all ten property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpEntity", "arpEntity", "arp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"ArpInst", "FaultCounts", "HealthInst", }, new string[] {"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });

        public static string[] AccessPrivilege = new string[] {"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", };
        
        /// <summary>
        /// 0x1 + 0x2 + 0x4 + 0x8 sums to 0xF, that is 15, the four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x1U + 0x2U + 0x4U + 0x8U;

        public ArpEntity() { }

        /// <summary>
        /// The parent link is set before the object registers itself with pMo; a null pMo throws at
        /// the AddManagedObject call at the latest.
        /// </summary>
        public ArpEntity(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly 15 and any other bits it held are
        /// cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt {
            get {
                return adminSt;
            }
        }

        protected internal string ChildAction {
            get {
                return childAction;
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

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        public string OperErr {
            get {
                return operErr;
            }
        }

        public string OperSt {
            get {
                return operSt;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "arpEntity", option);
        }

        /// <summary>
        /// A Dirty pass skips the element unless IsDirty reports true; even then every attribute is
        /// gated on All, so any non-All option writes a bare element plus whatever the children
        /// write.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operErr", operErr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All) {
                // Only when rn is empty and dn is not is rn derived: the pattern removes the
                // longest prefix ending in a slash outside square brackets, so dn sys/arp gives
                // arp.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children go after all attributes and before the end tag, because XmlWriter rejects
            // attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first because MoveToNextAttribute puts the reader on attribute nodes, where
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute gets its own try, so one failing value does not stop the remaining
            // attributes from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
#pragma warning disable 162
                    case "adminSt":
                        this.adminSt = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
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
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "operErr":
                        this.operErr = r.Value;
                        break;
                    case "operSt":
                        this.operSt = r.Value;
                        break;
                    // The derivation can use dn only if the dn attribute came earlier in this
                    // element; otherwise it sees whatever dn held before the load.
                    case "rn":
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
#pragma warning restore 162
                // Unrecognised attributes are kept under the name returned by
                // Utils.FirstCharUpper; this WriteXml does not write them back.
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;}
                } catch (Exception) {
                    // Reached whenever the try throws; the indexer assignment stores the value
                    // under that key, replacing any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on would consume the siblings that
            // follow it.
            if (isEmptyElement) {
                return;
            }
            // The first EndElement met here is this element's own, since each child's LoadFromXml
            // stops on its own end tag and the next Read steps past it; non-element nodes are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase obj = ClassFactory.CreateObject(r.Name);
                // The child joins the list before loading, so it stays there even if its load
                // throws.
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Matches the rn in Meta; together with MakePDn's sys it spells sys/arp.
        /// </summary>
        public override string MakeRn() {
            return "arp";
        }

        public string MakePDn() {
            return string.Format(@"sys");
        }
    }
}
