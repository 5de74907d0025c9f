/*
 * Represents a read-only LACP interface record that is filled from XML and written back as an
 * element named lacpIf. LoadFromXml copies each known attribute into a private field and stores
 * any other attribute as an extra property. It then creates and loads one child object per nested
 * element through ClassFactory, so a whole subtree is read in one pass. WriteXml emits the fields
 * as attributes only for the All option, then passes the same option to childWriteXml for the
 * children. The static metas describe each attribute and the class, while MakeRn and MakePDn give
 * the relative name and the fixed parent path sys/lacp/inst.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {
    ///<summary>
    /// LacpIf
    ///This class defines the Link Aggregation Control Protocol (LACP) configuration at an interface. LACP allows the switch to negotiate an automatic bundling of links by sending LACP packets to the connected device that also runs LACP.
    ///Please refer LACP IEEE 802.1AX for additional details.
    ///
    ///</summary>
    public class LacpIf : ManagedObject {
        /// <summary>
        /// Lists the same five privilege names that Meta receives as its privilege array; the two
        /// are separate array instances, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2", };

        private static Dictionary<string, int> childClassOrder;

        private string activityFlags;
        private string adminSt;
        private string childAction;
        private string descr;
        private string id;
        /// <summary>
        /// Key and port are ushort and are filled only through XmlConvert.ToUInt16 in LoadFromXml,
        /// so attribute text such as "70000" or "abc" never reaches either field; that text is kept
        /// as an extra property and the field keeps its previous value, 0 on a new object.
        /// </summary>
        private ushort key;
        private string lastActive;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operPrio;
        private ushort port;
        private string prio;
        private string txRate;

        // meta is not null only for properties that are of our interest for this release
        public static readonly AciPropertyMeta ActivityFlagsMeta = new AciPropertyMeta("ActivityFlags", "activityFlags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((active|short|aggregate|sync|collect|distribute|defaulted|expired),){0,7}(active|short|aggregate|sync|collect|distribute|defaulted|expired){0,1}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-65535", });
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, a two-digit month and day, T, a
        /// 24-hour time with seconds, an optional three-digit fraction and an optional offset
        /// written with a plus sign as +hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta LastActiveMeta = new AciPropertyMeta("LastActive", "lastActive", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295", });
        /// <summary>
        /// ModTs shares the LastActive timestamp pattern and also lists "never" among its named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta OperPrioMeta = new AciPropertyMeta("OperPrio", "operPrio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-65535", });
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535", });
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-65535", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });

        // meta is not null only for properties that are of our interest for this release
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fast", "normal"}, new string[] {"0-4294967295", });
        /// <summary>
        /// Every property in this class is get-only, in line with the OutputOnly access in Meta;
        /// the backing fields change only inside LoadFromXml and the constructor that takes an id.
        /// </summary>
        public string ActivityFlags => activityFlags;
        public string AdminSt => adminSt;
        protected internal string ChildAction => childAction;
        public string Descr => descr;
        public string Id => id;
        public ushort Key => key;
        public string LastActive => lastActive;
        public string LcOwn => lcOwn;
        public string ModTs => modTs;
        public string MonPolDn => monPolDn;
        public string Name => name;
        public string OperPrio => operPrio;
        public ushort Port => port;
        public string Prio => prio;
        public string TxRate => txRate;

        #region ACI infra methods
        /// <summary>
        /// The second argument, lacpIf, matches the element name WriteXml uses by default, and the
        /// property array lists all seventeen metas declared above, in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpIf", "lacpIf", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"L2RsEthIf", "LacpAdjEp", "LacpIfStats", "NwRtPathToIf"}, new string[]{"access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2"}, new AciPropertyMeta[]{ActivityFlagsMeta, AdminStMeta, DescrMeta, DnMeta, IdMeta, KeyMeta, LastActiveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperPrioMeta, PortMeta, PrioMeta, RnMeta, StatusMeta, TxRateMeta});
        #pragma warning restore 0414

        /// <summary>
        /// 15 sets the four lowest bits, 1, 2, 4 and 8; this class declares no other mask bits, and
        /// its WriteXml tests no single bit, only IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Assigns rather than OR-ing into the mask, so dirtyMask0 becomes exactly 15 whatever it
        /// held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Leaves every field at its default, null for the strings and 0 for key and port, and
        /// links no parent.
        /// </summary>
        public LacpIf() {
        }

        /// <summary>
        /// Links this object to pMo and then registers it with pMo, in that order; pMo is
        /// dereferenced, so passing null fails.
        /// </summary>
        public LacpIf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Does the same linking as the single-argument constructor and then stores id, which
        /// MakeRn places between the brackets of the relative name.
        /// </summary>
        public LacpIf(ManagedObject pMo, string id) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }

        /// <summary>
        /// Appends mo to the child list directly, without making this object its parent the way the
        /// constructors link this object to pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Supplies lacpIf as the element name; the overload below does all the writing.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "lacpIf", option);
        }

        /// <summary>
        /// With the Dirty option and nothing dirty, the method returns before WriteStartElement, so
        /// no element is written at all, not even an empty one.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only when option is All. With any other option the
            // element is written with no attributes and only the children follow.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("activityFlags", this.activityFlags);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", this.adminSt);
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
                // XmlConvert writes the number in invariant digits, so a key that was never loaded
                // is written as "0".
                w.WriteAttributeString("key", XmlConvert.ToString(this.key));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastActive", this.lastActive);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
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
                w.WriteAttributeString("operPrio", this.operPrio);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("port", XmlConvert.ToString(this.port));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("prio", this.prio);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is known, the rn is taken from dn. The pattern removes
                // everything up to the last slash, so "sys/lacp/inst/if-x" becomes "if-x".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txRate", this.txRate);
            }
            // Children come after every attribute because an XmlWriter accepts attributes only
            // before the element's child content; they receive the same option, and under Dirty
            // they are reached only when this element passed the IsDirty check above.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read now: once MoveToNextAttribute moves onto an attribute,
            // the reader reports false, and the child loop below would then run for a self-closing
            // element and read into the nodes after it.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml below, so the whole
            // subtree is loaded with it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "activityFlags":
                            this.activityFlags = r.Value;
                            break;
                        case "adminSt":
                            this.adminSt = r.Value;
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
                        case "key":
                            // XmlConvert.ToUInt16 throws on text that is not a number or lies
                            // outside 0 to 65535; the catch below then keeps the raw text.
                            this.key = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastActive":
                            this.lastActive = r.Value;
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
                        case "operPrio":
                            this.operPrio = r.Value;
                            break;
                        case "port":
                            this.port = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            // The empty-rn rule from WriteXml depends on dn having been read
                            // already: if the rn attribute comes before dn in the element, dn is
                            // still unset and an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txRate":
                            this.txRate = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a capitalised name, for example
                            // "fooBar" as "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from the switch lands here, chiefly a failed number parse; the
                    // indexer stores the raw text under the capitalised name, so key="abc" becomes
                    // the extra property Key with value "abc" and the loop moves on to the next
                    // attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element such as <lacpIf id="x"/> has no children, and reading on
            // would consume nodes that belong to the parent.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    // This end tag belongs to this element, since each child's LoadFromXml returns
                    // only after consuming its own end tag, and a self-closing child leaves none
                    // to consume.
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class to create; the object is added to child before
                // it loads, and loading moves the reader through its whole subtree before this
                // loop continues.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>
        /// Rn builder:
        /// if-[{Id}]
        ///</summary>
        public override string MakeRn() {
            // For an id of eth1/1 this returns "if-[eth1/1]"; the brackets let the rn pattern keep
            // the slash inside the id when it cuts a dn down, so "sys/lacp/inst/if-[eth1/1]"
            // yields "if-[eth1/1]".
            return string.Format("if-[{0}]", this.id);
        }

        public string MakePDn() {
            // Returns a fixed path with no formatting arguments, so every instance reports
            // sys/lacp/inst as its parent whatever its id.
            return string.Format("sys/lacp/inst");
        }
        #endregion
    }
}
#pragma warning restore 1591
