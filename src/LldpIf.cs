/*
 * Holds the string properties of a managed object written as the XML element "lldpIf", and
 * converts them to and from XML. The constructors attach the object to a parent ManagedObject.
 * LoadFromXml fills the fields from the element's attributes and then builds each child element
 * through ClassFactory, recursing into it. WriteXml writes the attributes and then the children
 * through childWriteXml. MakeRn and MakePDn build the naming strings, and the static
 * AciPropertyMeta fields describe each property and are gathered into Meta.
 */
using System;

namespace Calranex.Aci {

    #region PropertyWrapper

    public class LldpIf : ManagedObject {
        private string adminRxSt;
        private string adminSt;
        private string adminTxSt;
        private string childAction;
        private string descr;
        private string id;
        private string lcOwn;
        private string mac;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operRxSt;
        private string operTxSt;
        private string portDesc;
        private string portVlan;
        private string sysDesc;
        private string wiringIssues;

        /// Constant Section 
        private const uint FLD_MASK0 = 0b00000000_00000000_00000000_00001111u;

        public LldpIf() : base() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection.
        /// pMo must be non-null, because AddManagedObject is called on it directly.
        /// </summary>
        public LldpIf(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// id is assigned after the object has been registered with the parent. It is the naming
        /// value that MakeRn places inside the brackets.
        /// </summary>
        public LldpIf(ManagedObject pMo, string id) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }
        
        /// Set the partial updated mask for PATCH operation 
        public override void MarkDirty() {
            // FLD_MASK0 sets only the low four bits, which gives the value 15. Assigning it
            // replaces whatever was already in dirtyMask0 rather than adding those bits to it.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// Property access
        public string AdminRxSt => adminRxSt;

        public string AdminSt => adminSt;

        public string AdminTxSt => adminTxSt;

        /// <summary>
        /// Unlike the other accessors, ChildAction is protected internal, so it is hidden from code
        /// outside the assembly and derived classes.
        /// </summary>
        protected internal string ChildAction => childAction;

        public string Descr => descr;

        public string Id => id;

        public string LcOwn => lcOwn;

        public string Mac => mac;

        public string ModTs => modTs;

        public string MonPolDn => monPolDn;

        public string Name => name;

        public string OperRxSt => operRxSt;

        public string OperTxSt => operTxSt;

        public string PortDesc => portDesc;

        public string PortVlan => portVlan;

        public string SysDesc => sysDesc;

        public string WiringIssues => wiringIssues;

        /// Add a child 
        public void AddChild(ManagedObject mo) {
            // Only appends to the child list. Unlike the constructors, it sets no parent link on
            // mo and does not call AddManagedObject.
            child.Add(mo);
        }

        /// <summary>
        /// Fixes the element name to "lldpIf" and passes the chosen option through to the overload
        /// that does the work.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "lldpIf", option);
        }


        /// Marshal object to XML
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and no dirty state, nothing is written, not even the element.
            // Its children are skipped as well, even if they are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. With any other option, including Dirty,
            // the element is written with no attributes and contains only what childWriteXml
            // emits.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminRxSt", this.adminRxSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminTxSt", this.adminTxSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mac", this.mac);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operRxSt", this.operRxSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operTxSt", this.operTxSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("portDesc", this.portDesc);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("portVlan", this.portVlan);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern strips the
                // longest prefix that ends in a '/' at bracket depth zero: the d group is pushed
                // on '[' and popped on ']', and (?(d)(?!)) rejects any cut made while a bracket is
                // still open. For example, "sys/lldp/inst/if-[eth1/1]" becomes "if-[eth1/1]",
                // because the slash inside the brackets cannot end the match.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sysDesc", this.sysDesc);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("wiringIssues", this.wiringIssues); 
            }

            // Children are written after the attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// Marshal object from XML
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop. Once the reader moves onto an attribute,
            // IsEmptyElement reports false, so reading it later would lose the answer.
            bool isEmptyEle = r.IsEmptyElement;

            // The same handle, possibly null, is passed down to every child in the loop below.
            SetHandle(Acihandle);

            while(r.MoveToNextAttribute()) 
            {
                try
                {
                // Attributes are handled in document order, and each recognised name overwrites
                // its field.
                switch (r.Name) {
                    case "adminRxSt":
                        this.adminRxSt = r.Value;
                        break;
                    case "adminSt":
                        this.adminSt = r.Value;
                        break;
                    case "adminTxSt":
                        this.adminTxSt = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        this.id = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "mac":
                        this.mac = r.Value;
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
                    case "operRxSt":
                        this.operRxSt = r.Value;
                        break;
                    case "operTxSt":
                        this.operTxSt = r.Value;
                        break;
                    case "portDesc":
                        this.portDesc = r.Value;
                        break;
                    case "portVlan":
                        this.portVlan = r.Value;
                        break;
                    case "rn":
                        // An empty rn attribute is derived from dn only if dn has already been
                        // read. If rn comes before dn in the element, dn is still unset and rn
                        // keeps the empty value.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "sysDesc":
                        this.sysDesc = r.Value;
                        break;
                    case "wiringIssues":
                        this.wiringIssues = r.Value;
                        break;
                    default:
                        // Unrecognised attribute names are kept in xtraProperty under the key
                        // produced by Utils.FirstCharUpper, with the raw string value.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // Any exception raised inside the switch is swallowed. The value is then
                    // stored through the xtraProperty indexer under the same key, so one failing
                    // attribute does not stop the remaining attributes from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            /// Return now if there is no child
            if (isEmptyEle) return;

            // Reads the nodes after the start tag. Each child's LoadFromXml consumes its own
            // subtree, so the first EndElement reached here belongs to this element and ends the
            // loop.
            while(r.Read()) 
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the class to create. The child is added to the list
                // before it loads, so it is kept even if its LoadFromXml throws partway through.
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// Construct the object RN
        public override string MakeRn() {
            // Wraps id in brackets. For example, id "eth1/1" gives "if-[eth1/1]", and the slash
            // inside the brackets is then ignored by the rn-from-dn pattern used in WriteXml and
            // LoadFromXml.
            return String.Format("if-[{0}]", id);
        }

        /// Construct the parent object DN
        public String MakePDn() {
            // Returns a constant; the parent DN does not depend on any field. String.Format with
            // no arguments returns the text unchanged.
            return String.Format("sys/lldp/inst");
        }

        #endregion

        /// <summary>
        /// Each entry gives the property name, its XML attribute name, type, version and access
        /// kind. The remaining arguments are two optional numbers, an optional pattern, a list of
        /// named values and a range string. The first three entries share the named values
        /// defaultValue, disabled and enabled.
        /// </summary>
        public static readonly AciPropertyMeta AdminRxStMeta = new AciPropertyMeta("AdminRxSt", "adminRxSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue" , "disabled" , "enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue" , "disabled" , "enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdminTxStMeta = new AciPropertyMeta("AdminTxSt", "adminTxSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue" , "disabled" , "enabled"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern admits up to 128 characters from the listed set: space, letters, digits and
        /// the given punctuation. Characters such as quotes, '&lt;', '&gt;', '=', '[' and ']' are
        /// not in the set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are described here but stored in the base class. Each carries the numbers 0
        /// and 256 rather than nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is the only entry with the Naming access kind, which matches its use in MakeRn and in
        /// the "if-{[Id]}" template given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue" , "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts six colon-separated pairs of hex digits in either case, such as
        /// "00:1A:2b:3C:4d:5E", or the single character "0".
        /// </summary>
        public static readonly AciPropertyMeta MacMeta = new AciPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a date and time such as "2020-01-31T23:59:59.123+05:30". The milliseconds and
        /// offset are optional, and the named values defaultValue and never are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue" , "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is one of only three ReadWrite properties, the others being Descr and Status, and
        /// it carries the numbers 1 and 128.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperRxStMeta = new AciPropertyMeta("OperRxSt", "operRxSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue" , "disabled" , "enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperTxStMeta = new AciPropertyMeta("OperTxSt", "operTxSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue" , "disabled" , "enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PortDescMeta = new AciPropertyMeta("PortDesc", "portDesc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PortVlanMeta = new AciPropertyMeta("PortVlan", "portVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue" , "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three values from created, modified and deleted, joined by commas; the
        /// pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SysDescMeta = new AciPropertyMeta("SysDesc", "sysDesc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows a comma-separated list of up to seven issue names from the listed set, and also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta WiringIssuesMeta = new AciPropertyMeta("WiringIssues", "wiringIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((fabric-domain-mismatch|ctrlr-uuid-mismatch|wiring-mismatch|unknown-neighbor|defaultValue|none|adjacency-not-detected),){0,6}(fabric-domain-mismatch|ctrlr-uuid-mismatch|wiring-mismatch|unknown-neighbor|defaultValue|none|adjacency-not-detected){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Holds the same seven privilege names that are passed inline to Meta, so a change to one
        /// list has to be repeated in the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2"};
        /// <summary>
        /// Ties the class name to the element name "lldpIf" and the rn template "if-{[Id]}", and
        /// lists the child class names and privileges. The property list is in the alphabetical
        /// order of the XML names and includes Dn, Rn and Status from the base class, but it has no
        /// entry for ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpIf", "lldpIf", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst", "L2RsEthIf", "LldpAdjEp", "LldpCtrlrAdjEp", "LldpIfSendTask", "LldpIfStats", "LldptlvpolComplex", "LldptlvpolIp", "LldptlvpolMac", "LldptlvpolText", "LldptlvpolUByte", "LldptlvpolUInt16", "LldptlvpolUInt32", "LldptlvpolUInt64", "NwRtPathToIf"}, new string[] {"access-protocol-l1" , "access-protocol-l2" , "admin" , "fabric-protocol-l1" , "fabric-protocol-l2" , "tenant-ext-protocol-l2" , "tenant-protocol-l2"}, new AciPropertyMeta[] {AdminRxStMeta, AdminStMeta, AdminTxStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, MacMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperRxStMeta, OperTxStMeta, PortDescMeta, PortVlanMeta, RnMeta, StatusMeta, SysDescMeta, WiringIssuesMeta}); 
    }

}
