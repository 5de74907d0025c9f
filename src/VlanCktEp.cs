/*
 * Models a read-only network object as a fixed set of attribute fields, with static metadata
 * describing each attribute's XML name, type, access kind and allowed values or patterns. An
 * instance attaches itself to a parent in its constructor and is usually filled by LoadFromXml.
 * LoadFromXml reads the element's attributes into the fields, then creates each nested element
 * through ClassFactory and loads it recursively into the child collection. WriteXml does the
 * reverse: it writes the attributes, then the children through childWriteXml. The relative name
 * comes from the encap value, and when rn is empty it can also be derived from dn.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Has public getters only, so outside code can't assign fields. Values arrive through
    /// LoadFromXml, or through the constructor in the case of encap.
    /// </summary>
    public class VlanCktEp : ManagedObject
    {
        /// <summary>
        /// These hold the raw attribute text as read from XML. dn, rn, status, child and
        /// xtraProperty are used below without being declared here, so they come from ManagedObject
        /// or one of its bases.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string createTs;
        private string ctrl;
        private string encap;
        private string enfPref;
        private string epgDn;
        private string fabEncap;
        /// <summary>
        /// Stays 0 until LoadFromXml parses a "hwId" attribute. If parsing fails, the field keeps
        /// its old value and the text goes to xtraProperty instead.
        /// </summary>
        private uint hwId;
        private uint id;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string name;
        private string operSt;
        private string operStQual;
        private string operState;
        private string pcTag;
        private string qosPrio;
        private string qosmCfgFailedBmp;
        private string qosmCfgFailedTs;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so a value such as "300" throws an OverflowException.
        /// That exception is caught in LoadFromXml, which leaves the field at 0 and stores "300" in
        /// xtraProperty.
        /// </summary>
        private byte qosmCfgState;
        private string type;
        private string vlanmgrCfgFailedBmp;
        private string vlanmgrCfgFailedTs;
        private byte vlanmgrCfgState;

        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0x0FU;

        public VlanCktEp() {
        }

        /// <summary>
        /// Passes a null encap, so MakeRn on such an object yields "vlan-[]", because string.Format
        /// renders null as empty text.
        /// </summary>
        public VlanCktEp(ManagedObject pMo) : this(pMo, default(string)) {
        }

        /// <summary>
        /// pMo must not be null, since pMo.AddManagedObject is called on it directly. The parent is
        /// recorded first, then this object is registered with the parent. Encap is the only field
        /// that can be set without reading XML.
        /// </summary>
        public VlanCktEp(ManagedObject pMo, string encap) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.encap = encap;
        }

        /// <summary>
        /// Overrides the base dirty tracking. WriteXml with WriteXmlOption.Dirty checks IsDirty
        /// before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below. Because this is a
        /// public array rather than a readonly field, callers can replace its contents.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l2", "admin" };

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, CLR type, access
        /// kind and constraint arguments. For AdminSt, the constraint is the list of allowed
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "active", "defaultValue", "suspend" }, new string[] { "0-4294967295" }   );

        /// <summary>
        /// The pattern describes a four-digit year, month 01–12, day 00–31 and a 'T' time of
        /// hh:mm:ss. An optional ".fff" fraction and an optional "+hh:mm" offset may follow.
        /// </summary>
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] { },  new string[] { "0-4294967295" }   );

        /// <summary>
        /// Allows a comma-separated list of up to four tokens from defaultValue, none, untagged and
        /// policy-enforced, for example "untagged,policy-enforced".
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|none|untagged|policy-enforced),){0,3}(defaultValue|none|untagged|policy-enforced){0,1}",  new string[] { },  new string[] { "0-4294967295" }   );

        /// <summary>
        /// Has 0U and 256U in the two bound slots, as EpgDn, MonPolDn and Rn also do.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, default(string),  new string[] { },  new string[] { "0-4294967295" }   );

        /// <summary>
        /// Encap is the only property with Naming access. Its pattern alternatives are "unknown",
        /// or "vlan-", "vxlan-" or "nvgre-" followed by a number that doesn't start with 0, such as
        /// "vlan-10". This value fills the brackets in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",  new string[] { },  new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta EnfPrefMeta = new AciPropertyMeta("EnfPref", "enfPref", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "defaultValue", "hw", "sw" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, default(string),  new string[] { },  new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta FabEncapMeta = new AciPropertyMeta("FabEncap", "fabEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",  new string[] { },  new string[] { "0-4294967295" }   );

        /// <summary>
        /// Both HwId and Id carry the range "1-4096". HwId is read-only, while Id is create-only.
        /// </summary>
        public static readonly AciPropertyMeta HwIdMeta = new AciPropertyMeta("HwId", "hwId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] {  },  new string[] { "1-4096" }   );

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, default(uint?), default(uint?), default(string),  new string[] {  },  new string[] { "1-4096" }   );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }   );

        /// <summary>
        /// Uses the same timestamp pattern as CreateTs, but also lists "defaultValue" and "never"
        /// as allowed literal values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "CE", "FabricPath", "defaultValue" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, default(string),  new string[] { },  new string[] { "0-4294967295" }   );

        /// <summary>
        /// Name is one of only two read-write properties here, along with Status. It uses 1U and
        /// 128U as its bound arguments.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1U, 128U, default(string),  new string[] { },  new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "defaultValue", "down", "up" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "Invalid", "defaultValue", "hwprog-fail", "unspecified" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "any" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta QosPrioMeta = new AciPropertyMeta("QosPrio", "qosPrio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta QosmCfgFailedBmpMeta = new AciPropertyMeta("QosmCfgFailedBmp", "qosmCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { },  new string[] { "0-4294967295" }   );

        /// <summary>
        /// The pattern is a count of digits, a colon, then hh:mm:ss and a dot with an optional
        /// three-digit fraction. For example, "3:12:30:45.000" fits it.
        /// </summary>
        public static readonly AciPropertyMeta QosmCfgFailedTsMeta = new AciPropertyMeta("QosmCfgFailedTs", "qosmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",  new string[] { },  new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta QosmCfgStateMeta = new AciPropertyMeta("QosmCfgState", "qosmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { },  new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, default(string),  new string[] { },  new string[] { "0-4294967295" }   );

        /// <summary>
        /// Allows up to three comma-separated tokens from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] { },  new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { "bd-control", "bd-external", "bd-regular", "bd-reserved", "ckt-vlan", "ckt-vxlan", "defaultValue" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta VlanmgrCfgFailedBmpMeta = new AciPropertyMeta("VlanmgrCfgFailedBmp", "vlanmgrCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { },  new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta VlanmgrCfgFailedTsMeta = new AciPropertyMeta("VlanmgrCfgFailedTs", "vlanmgrCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",  new string[] { },  new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta VlanmgrCfgStateMeta = new AciPropertyMeta("VlanmgrCfgState", "vlanmgrCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string),  new string[] { },  new string[] { "0-4294967295" }   );

        /// <summary>
        /// Static readonly fields are initialized in textual order, so this must stay below every
        /// property meta it lists. If it moved above them, its array would hold nulls. It lists 29
        /// property metas, including Dn, Rn and Status but not ChildAction. It also gives the
        /// naming template "vlan-{[Encap]}" and the XML child class names accepted beneath this
        /// object.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VlanCktEp", "vlanCktEp", "vlan-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EpmDb", "FaultCounts", "FaultInst", "HealthInst", "L2IngrBytes15min", "L2IngrBytes1d", "L2IngrBytes1h", "L2IngrBytes1mo", "L2IngrBytes1qtr", "L2IngrBytes1w", "L2IngrBytes1year", "L2IngrBytes5min", "L2IngrBytesHist15min", "L2IngrBytesHist1d", "L2IngrBytesHist1h", "L2IngrBytesHist1mo", "L2IngrBytesHist1qtr", "L2IngrBytesHist1w", "L2IngrBytesHist1year", "L2IngrBytesHist5min", "L2IngrPkts15min", "L2IngrPkts1d", "L2IngrPkts1h", "L2IngrPkts1mo", "L2IngrPkts1qtr", "L2IngrPkts1w", "L2IngrPkts1year", "L2IngrPkts5min", "L2IngrPktsHist15min", "L2IngrPktsHist1d", "L2IngrPktsHist1h", "L2IngrPktsHist1mo", "L2IngrPktsHist1qtr", "L2IngrPktsHist1w", "L2IngrPktsHist1year", "L2IngrPktsHist5min", "L2MacEp", "L2RsDot1pRuleAtt", "L2RsDscpRuleAtt", "L2RsPathDomAtt", "L2RtDomIfConn", "L2RtEPgDefToL2Dom", "L2RtSpanSrcToL2CktEpAtt", "VlanRsVlanEppAtt", "VlanRtSrcEncap" }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { VlanCktEp.AdminStMeta, VlanCktEp.CreateTsMeta, VlanCktEp.CtrlMeta, VlanCktEp.DnMeta, VlanCktEp.EncapMeta, VlanCktEp.EnfPrefMeta, VlanCktEp.EpgDnMeta, VlanCktEp.FabEncapMeta, VlanCktEp.HwIdMeta, VlanCktEp.IdMeta, VlanCktEp.LcOwnMeta, VlanCktEp.ModTsMeta, VlanCktEp.ModeMeta, VlanCktEp.MonPolDnMeta, VlanCktEp.NameMeta, VlanCktEp.OperStMeta, VlanCktEp.OperStQualMeta, VlanCktEp.OperStateMeta, VlanCktEp.PcTagMeta, VlanCktEp.QosPrioMeta, VlanCktEp.QosmCfgFailedBmpMeta, VlanCktEp.QosmCfgFailedTsMeta, VlanCktEp.QosmCfgStateMeta, VlanCktEp.RnMeta, VlanCktEp.StatusMeta, VlanCktEp.TypeMeta, VlanCktEp.VlanmgrCfgFailedBmpMeta, VlanCktEp.VlanmgrCfgFailedTsMeta, VlanCktEp.VlanmgrCfgStateMeta });

        public string AdminSt {
            get {
                return this.adminSt;
            }
        }

        /// <summary>
        /// Unlike the other getters, this one is protected internal. Its value is still serialized
        /// by WriteXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string CreateTs {
            get {
                return this.createTs;
            }
        }

        public string Ctrl {
            get {
                return this.ctrl;
            }
        }

        public string Encap {
            get {
                return this.encap;
            }
        }

        public string EnfPref {
            get {
                return this.enfPref;
            }
        }

        public string EpgDn {
            get {
                return this.epgDn;
            }
        }

        public string FabEncap {
            get {
                return this.fabEncap;
            }
        }

        public uint HwId {
            get {
                return this.hwId;
            }
        }

        public uint Id {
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

        public string Mode {
            get {
                return this.mode;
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

        public string OperSt {
            get {
                return this.operSt;
            }
        }

        public string OperStQual {
            get {
                return this.operStQual;
            }
        }

        public string OperState {
            get {
                return this.operState;
            }
        }

        public string PcTag {
            get {
                return this.pcTag;
            }
        }

        public string QosPrio {
            get {
                return this.qosPrio;
            }
        }

        public string QosmCfgFailedBmp {
            get {
                return this.qosmCfgFailedBmp;
            }
        }

        public string QosmCfgFailedTs {
            get {
                return this.qosmCfgFailedTs;
            }
        }

        public byte QosmCfgState {
            get {
                return this.qosmCfgState;
            }
        }

        public string Type {
            get {
                return this.type;
            }
        }

        public string VlanmgrCfgFailedBmp {
            get {
                return this.vlanmgrCfgFailedBmp;
            }
        }

        public string VlanmgrCfgFailedTs {
            get {
                return this.vlanmgrCfgFailedTs;
            }
        }

        public byte VlanmgrCfgState {
            get {
                return this.vlanmgrCfgState;
            }
        }

        /// <summary>
        /// Appends to the child collection without calling SetParentManagedObject on mo, unlike the
        /// constructor's parent/child wiring.
        /// </summary>
        public void AddChild(ManagedObject mo) {
        	child.Add(mo);
        }

        /// <summary>
        /// Uses "vlanCktEp" as the element name. This matches the second name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vlanCktEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing, not even an empty element, so
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only for WriteXmlOption.All. With any other option, the
            // element is emitted bare, but its children still go through childWriteXml.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", adminSt);
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("createTs", createTs);
                w.WriteAttributeString("ctrl", ctrl);
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("encap", encap);
                w.WriteAttributeString("enfPref", enfPref);
                w.WriteAttributeString("epgDn", epgDn);
                w.WriteAttributeString("fabEncap", fabEncap);
                // XmlConvert formats the number without culture-specific separators, so
                // LoadFromXml can parse it back with XmlConvert.ToUInt32.
                w.WriteAttributeString("hwId", XmlConvert.ToString((uint)hwId));
                w.WriteAttributeString("id", XmlConvert.ToString((uint)id));
                w.WriteAttributeString("lcOwn", lcOwn);
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("mode", mode);
                w.WriteAttributeString("monPolDn", monPolDn);
                w.WriteAttributeString("name", name);
                w.WriteAttributeString("operSt", operSt);
                w.WriteAttributeString("operStQual", operStQual);
                w.WriteAttributeString("operState", operState);
                w.WriteAttributeString("pcTag", pcTag);
                w.WriteAttributeString("qosPrio", qosPrio);
                w.WriteAttributeString("qosmCfgFailedBmp", qosmCfgFailedBmp);
                w.WriteAttributeString("qosmCfgFailedTs", qosmCfgFailedTs);
                w.WriteAttributeString("qosmCfgState", XmlConvert.ToString((byte)qosmCfgState));
                // When rn is empty but dn is set, the relative name is computed here without
                // storing it. The regex uses a balancing group to count open square brackets. It
                // removes the longest prefix that ends in a '/' at bracket depth zero. For
                // example, "a/b/vlan-[x/y]" becomes "vlan-[x/y]": the '/' inside the brackets is
                // at depth one, so it can't end the match. If dn has no '/' outside brackets,
                // nothing matches and dn is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("type", type);
                w.WriteAttributeString("vlanmgrCfgFailedBmp", vlanmgrCfgFailedBmp);
                w.WriteAttributeString("vlanmgrCfgFailedTs", vlanmgrCfgFailedTs);
                w.WriteAttributeString("vlanmgrCfgState", XmlConvert.ToString((byte)vlanmgrCfgState));
            }
            // Children are written inside this element, after all attributes. XmlWriter requires
            // attributes before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. On return, the reader has
        /// consumed the whole element, including its end tag when the element is not empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // node, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order, which matters for rn: it can only be
            // derived from dn when the dn attribute comes before it.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) { 
                        case "adminSt": { adminSt = r.Value; } break;
                        case "childAction": { childAction = r.Value; } break;
                        case "createTs": { createTs = r.Value; } break;
                        case "ctrl": { ctrl = r.Value; } break;
                        // Assigning dn here enables the rn fallback for any rn attribute that
                        // comes later in the same element.
                        case "dn": { dn = r.Value; } break;
                        case "encap": { encap = r.Value; } break;
                        case "enfPref": { enfPref = r.Value; } break;
                        case "epgDn": { epgDn = r.Value; } break;
                        case "fabEncap": { fabEncap = r.Value; } break;
                        // A non-numeric or out-of-range value makes XmlConvert throw. The catch
                        // below then saves the text in xtraProperty and leaves hwId unchanged.
                        case "hwId": { hwId = XmlConvert.ToUInt32(r.Value); } break;
                        case "id": { id = XmlConvert.ToUInt32(r.Value); } break;
                        case "lcOwn": { lcOwn = r.Value; } break;
                        case "modTs": { modTs = r.Value; } break;
                        case "mode": { mode = r.Value; } break;
                        case "monPolDn": { monPolDn = r.Value; } break;
                        case "name": { name = r.Value; } break;
                        case "operSt": { operSt = r.Value; } break;
                        case "operStQual": { operStQual = r.Value; } break;
                        case "operState": { operState = r.Value; } break;
                        case "pcTag": { pcTag = r.Value; } break;
                        case "qosPrio": { qosPrio = r.Value; } break;
                        case "qosmCfgFailedBmp": { qosmCfgFailedBmp = r.Value; } break;
                        case "qosmCfgFailedTs": { qosmCfgFailedTs = r.Value; } break;
                        case "qosmCfgState": { qosmCfgState = XmlConvert.ToByte(r.Value); } break;
                        // Mirrors the fallback in WriteXml. An empty rn with a dn already read
                        // becomes the text after the last '/' outside brackets, while an empty rn
                        // read before any dn stays empty.
                        case "rn": { rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; } break;
                        case "status": { status = r.Value; } break;
                        case "type": { type = r.Value; } break;
                        case "vlanmgrCfgFailedBmp": { vlanmgrCfgFailedBmp = r.Value; } break;
                        case "vlanmgrCfgFailedTs": { vlanmgrCfgFailedTs = r.Value; } break;
                        case "vlanmgrCfgState": { vlanmgrCfgState = XmlConvert.ToByte(r.Value); } break;
                        default: {
                            // Unknown attributes are kept in xtraProperty, keyed by
                            // Utils.FirstCharUpper of the attribute name, so their data is not
                            // lost. If this Add throws, the catch stores the value through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);}
                            break;
                    }
                } catch (Exception) {
                    	// Catches every failure in the switch, including number parsing. The raw
                    	// text is written by indexer, which replaces any existing entry rather
                    	// than adding one.
                    	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as self-closing has no children and no end tag, so reading
            // further would consume nodes that belong to the parent.
            if (empty)
                return;
            // Each child's LoadFromXml consumes its own subtree. So the first EndElement seen at
            // this level closes this element, and the loop stops there.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are skipped. Only elements
                // become objects.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the class to create. The child is added to the
                // collection before loading, so it stays in the list even if loading it fails
                // partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }

        }

        /// <summary>
        /// Builds the relative name from encap inside brackets, for example "vlan-10" gives
        /// "vlan-[vlan-10]". The brackets keep any '/' inside encap at depth one, so the rn regex
        /// does not split on it.
        /// </summary>
        public override string MakeRn() {
            return string.Format("vlan-[{0}]", encap);
        }

        public string MakePDn() {
            return string.Format("None");
        }
    }
}
