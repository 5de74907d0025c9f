/*
 * Holds a read-only snapshot of one interface object's operational state and moves it to and from
 * XML. The static metadata describes every attribute: its XML name, its value type, and the
 * patterns, enumerations or ranges it accepts. LoadFromXml fills the private fields from an
 * element's attributes, then builds one child object per nested element through ClassFactory and
 * loads each child recursively. WriteXml emits the same attributes and then the children, so one
 * object can be read and written back in a single pass. MarkDirty sets the change mask that
 * decides whether a dirty-only write produces any output.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.RegularExpressions;

    public class ImMgmtIf : ManagedObject {
        /// <summary>
        /// The pattern accepts six colon-separated pairs of hex digits, such as
        /// "0a:1B:2c:3D:4e:5F", or the single character "0".
        /// </summary>
        public static readonly AciPropertyMeta BackplaneMacMeta = new AciPropertyMeta("BackplaneMac", "backplaneMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CreateSigMeta = new AciPropertyMeta("CreateSig", "createSig", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots where every other
        /// entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IodMeta = new AciPropertyMeta("Iod", "iod", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp such as "2020-01-31T23:59:59.123+05:30": the
        /// millisecond part and the +hh:mm offset are optional, and the month is limited to 01–12.
        /// </summary>
        public static readonly AciPropertyMeta LastLinkStChgMeta = new AciPropertyMeta("LastLinkStChg", "lastLinkStChg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperDuplexMeta = new AciPropertyMeta("OperDuplex", "operDuplex", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"auto", "defaultValue", "full", "half"}, new string[] {"0-4294967295"});
        /// <summary>
        /// OperMtu is the only property with a narrower range than 0-4294967295; it uses 576-9216
        /// even though its value is held as a string.
        /// </summary>
        public static readonly AciPropertyMeta OperMtuMeta = new AciPropertyMeta("OperMtu", "operMtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"576-9216"});
        public static readonly AciPropertyMeta OperPhyLayerMeta = new AciPropertyMeta("OperPhyLayer", "operPhyLayer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "eobc", "ethernet", "max", "mgmt", "sup-inband"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperRouterMacMeta = new AciPropertyMeta("OperRouterMac", "operRouterMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperSpeedMeta = new AciPropertyMeta("OperSpeed", "operSpeed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"100M", "10G", "1G", "40G", "defaultValue", "inherit", "unknown"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "down", "link-up", "unknown", "up"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-config-change", "admin-down", "auth-fail", "auth-pending", "bpdu-guard-err-disable", "cap-absent", "channel-admin-down", "channel-err-disabled", "channel-membership-update-in-progress", "defaultValue", "domain-max-retransmission-failure", "err-disabled", "err-disabled-ip-conflict", "ethernet-interface-down", "ethernet-link-down", "fail", "fcot-chksum-err", "fcot-no-present", "fcot-vendor-not-supported", "fex-sfp-invalid", "handshake-fail-errdisable", "hot-standby-in-bundle", "hw-fail", "inactive", "incompatible-admin-mode", "incompatible-admin-speed", "initializing", "interface-removed", "invalid-sat-fabric-if", "ipqos-dcbxp-compat-failure", "link-down", "link-failure", "link-flap-err", "link-up", "loopback-diag-failure", "loopback-isolation", "module-removed", "no-license", "non-sticky-externally-disabled", "none", "offline", "parent-admin-down", "parent-down", "port-channel-members-down", "proto-port-suspend", "router-mac-failure", "sat-fabric-if-down", "sat-incompat-topo", "sat-not-configured", "sdp-timeout", "sfp-eth-compliant-err", "sfp-missing", "sfp-speed-mismatch", "suspend-by-mtu", "suspend-by-vpc", "suspended", "suspended-by-mode", "suspended-by-speed", "suspended-due-to-minlinks", "suspended-due-to-no-lacp-pdus", "sw-fail", "udld-aggressive-mode-link-failed", "udld-empty-echo", "udld-neighbor-mismatch", "udld-tx-rx-loop", "udld-unidir-detected", "unknown", "up", "upgrade-in-progress", "vpc-cfg-in-progress", "vpc-no-response-from-peer", "vpc-peer-link-down", "vrf-unusable", "xcvr-auth-failed", "xcvr-initializing", "xcvr-invalid"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OsSumMeta = new AciPropertyMeta("OsSum", "osSum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "degraded", "failed", "initializing", "ok", "resetting"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PortInitEvalFlagMeta = new AciPropertyMeta("PortInitEvalFlag", "portInitEvalFlag", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only entry marked ReadWrite. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// VdcId is limited to the range 1-4096, which fits within its ushort field.
        /// </summary>
        public static readonly AciPropertyMeta VdcIdMeta = new AciPropertyMeta("VdcId", "vdcId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4096"});

        /// <summary>
        /// Class metadata that bundles all 18 property metas listed above. The childAction
        /// attribute has no meta entry, although WriteXml and LoadFromXml both handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ImMgmtIf", "imMgmtIf", "mgmt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{BackplaneMacMeta, CreateSigMeta, DnMeta, IodMeta, LastLinkStChgMeta, ModTsMeta, OperDuplexMeta, OperMtuMeta, OperPhyLayerMeta, OperRouterMacMeta, OperSpeedMeta, OperStMeta, OperStQualMeta, OsSumMeta, PortInitEvalFlagMeta, RnMeta, StatusMeta, VdcIdMeta});

        /// <summary>
        /// The same two privilege names also appear inside Meta, so a change to one list should be
        /// made in the other as well.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {  "access-connectivity-l1", "admin"  };

        private string backplaneMac;
        /// <summary>
        /// Reached from outside only through the protected internal ChildAction getter, but it is
        /// still written to XML and read back like the public fields.
        /// </summary>
        private string childAction;
        private uint createSig;
        private ulong iod;
        private string lastLinkStChg;
        private string modTs;
        private string operDuplex;
        private string operMtu;
        private string operPhyLayer;
        private string operRouterMac;
        private string operSpeed;
        private string operSt;
        private string operStQual;
        private string osSum;
        private byte portInitEvalFlag;
        private ushort vdcId;
        /// <summary>
        /// Marked new, so it hides a member of the same name on the base class. MarkDirty copies
        /// this value into the base change mask.
        /// </summary>
        private new const uint FLD_MASK0 = 0xFU;
        private static Dictionary<string, int> propertyIndex = null;

        public string BackplaneMac { get { return backplaneMac; } }
        protected internal string ChildAction { get { return childAction; } }
        public uint CreateSig { get { return createSig; } }
        public ulong Iod { get { return iod; } }
        public string LastLinkStChg { get { return lastLinkStChg; } }
        public string ModTs { get { return modTs; } }
        public string OperDuplex { get { return operDuplex; } }
        public string OperMtu { get { return operMtu; } }
        public string OperPhyLayer { get { return operPhyLayer; } }
        public string OperRouterMac { get { return operRouterMac; } }
        public string OperSpeed { get { return operSpeed; } }
        public string OperSt { get { return operSt; } }
        public string OperStQual { get { return operStQual; } }
        public string OsSum { get { return osSum; } }
        public byte PortInitEvalFlag { get { return portInitEvalFlag; } }
        public ushort VdcId { get { return vdcId; } }

        /// <summary>
        /// Casts to AciBase before adding, so passing a ManagedObject that is not an AciBase throws
        /// InvalidCastException and the child list is left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Replaces the whole base mask with 0xF instead of OR-ing bits into it. This affects what
        /// IsDirty reports, and so whether a WriteXml call with the Dirty option writes anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public ImMgmtIf() {
        }

        /// <summary>
        /// Sets the parent link first, then registers this object with the parent through
        /// AddManagedObject. The parent must therefore be non-null, or the second call fails after
        /// the first has already run.
        /// </summary>
        public ImMgmtIf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Uses "imMgmtIf" as the element name, which matches the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "imMgmtIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that is not dirty writes nothing at all: no element and
            // none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only when the option is All. In Dirty mode the element is
            // therefore written empty of attributes, and only its children are visited.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("backplaneMac", this.backplaneMac);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers in an invariant culture, so LoadFromXml can read them
                // back with the matching XmlConvert.ToUInt32, ToUInt64, ToByte or ToUInt16 calls.
                w.WriteAttributeString("createSig", System.Xml.XmlConvert.ToString((uint)this.createSig));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("iod", System.Xml.XmlConvert.ToString((ulong)this.iod));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastLinkStChg", this.lastLinkStChg);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operDuplex", this.operDuplex);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operMtu", this.operMtu);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operPhyLayer", this.operPhyLayer);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operRouterMac", this.operRouterMac);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSpeed", this.operSpeed);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operStQual", this.operStQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("osSum", this.osSum);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("portInitEvalFlag", System.Xml.XmlConvert.ToString((byte)this.portInitEvalFlag));
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived by removing everything up to the
                // last "/" that is not inside square brackets. The balancing group d counts open
                // brackets, and the condition (?(d)(?!)) rejects any "/" found while a bracket is
                // still open. For example, "a/b/c[x/y]" becomes "c[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("vdcId", System.Xml.XmlConvert.ToString((ushort)this.vdcId));
            }
            // Children are written inside this element with the same option, so each child applies
            // its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before the attribute loop because the reader is moved onto attribute
            // nodes afterwards. An empty element such as <imMgmtIf .../> has no children and no
            // end tag to consume.
            bool isNested = r.IsEmptyElement;
            // The handle is stored on this object and also passed down to every child loaded
            // below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // A numeric attribute that fails to parse, such as createSig="abc", throws a
                // FormatException or OverflowException. The catch then stores the raw text as
                // xtraProperty["CreateSig"] = "abc", and the typed field keeps its previous value.
                try {
                    switch (r.Name) {
                        case "backplaneMac":
                            this.backplaneMac = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "createSig":
                            this.createSig = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "iod":
                            this.iod = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastLinkStChg":
                            this.lastLinkStChg = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "operDuplex":
                            this.operDuplex = r.Value;
                            break;
                        case "operMtu":
                            this.operMtu = r.Value;
                            break;
                        case "operPhyLayer":
                            this.operPhyLayer = r.Value;
                            break;
                        case "operRouterMac":
                            this.operRouterMac = r.Value;
                            break;
                        case "operSpeed":
                            this.operSpeed = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "operStQual":
                            this.operStQual = r.Value;
                            break;
                        case "osSum":
                            this.osSum = r.Value;
                            break;
                        case "portInitEvalFlag":
                            this.portInitEvalFlag = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            // The rn fallback uses dn only if the dn attribute appeared earlier in
                            // the element. If rn comes first and is empty, it stays empty, because
                            // dn has not yet been loaded.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vdcId":
                            this.vdcId = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // An unknown attribute is stored with its first letter in upper case.
                            // Add throws if that key already exists, which sends control to the
                            // catch below, where the indexer overwrites the value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                } catch {
                    // The indexer is used instead of Add so that a repeated name or a failed parse
                    // replaces the stored value rather than throwing again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content, so calling Read here would move into the parent's
            // remaining nodes.
            if (isNested) return;
            // Stops at the first end tag, which is this element's own, because each child's
            // LoadFromXml is expected to consume its own subtree. Text, whitespace and comments
            // are skipped.
            while (r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase aciObject;
                // The child type is chosen by the element name alone. The child is added to the
                // list before it is loaded, so a child whose load throws still remains in the
                // list, partly filled.
                aciObject = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)aciObject);
                aciObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever dn or the parent holds. string.Format with no
        /// arguments only returns its format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
#pragma warning restore 1591
