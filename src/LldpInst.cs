namespace Calranex.Aci {
    using System;
    using System.Xml;

    public class LldpInst : ManagedObject {
        public LldpInst() {
        }

        // AccessPrivilege:Begin
        public static string[] AccessPrivilege = { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };

        // AccessPrivilege:End
        public LldpInst(ManagedObject pMo) {
            this.SetParentManagedObject(pMo); // sets parent in base class
            pMo.AddManagedObject(this); // adds this object to the parent
        }

        /// <summary>
        /// The administrative state of the protocol instance.
        /// <para>
        ///  <ul>
        ///   <li>     <id>defaultValue</id>      <label>default</label>    </li>
        ///   <li>     <id>disabled</id>      <label>disabled</label>    </li>
        ///   <li>     <id>enabled</id>      <label>enabled</label>    </li>
        ///  </ul>
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", }, new string[] { "0-4294967295", });
        public string AdminSt {
            get {
                return this.adminSt;
            }
        }
        private string adminSt;

        /// <summary>
        /// A child action sets the scope for a subtree by specifying which child objects are affected
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        private string childAction;

        /// <summary>
        /// The control attribute defines the global control applicable per devices switch(es) nodes.
        /// <para>
        ///  <ul>
        ///   <li>     <id>statefulHa</id>      <label>LLDP_GLOBAL_CTRL_STATEFUL_HA</label>    </li>
        ///  </ul>
        /// </para>
        /// <para>
        /// Regex for individual values: `(stateful-ha){0,1}`.
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(stateful-ha){0,1}", new string[] { }, new string[] { "0-4294967295", });
        public string Ctrl {
            get {
                return this.ctrl;
            }
        }
        private string ctrl;

        /// <summary>
        /// Distinguished name of a managed object
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// The hold timer specifies the duration of valid neighbor information learned via DCBXP or LLDP protocols. After the duration determined by the 'hold' timer, the neighbor information will be deleted.
        /// <para>
        ///  <ul>
        ///   <li>     <id>defaultValue</id>      <label>120</label>    </li>
        ///  </ul>
        /// </para>
        /// <para>
        /// Regex for individual values: `10-255`.
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta HoldTimeMeta = new AciPropertyMeta("HoldTime", "holdTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", }, new string[] { "10-255", });
        public string HoldTime {
            get {
                return this.holdTime;
            }
        }
        private string holdTime;

        /// <summary>
        /// The delay timer specifies the delay between protocol initialization and the first transmission of the protocol data unit.
        /// <para>
        ///  <ul>
        ///   <li>     <id>defaultValue</id>      <label>2</label>    </li>
        ///  </ul>
        /// </para>
        /// <para>
        /// Regex for individual values: `1-10`.
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta InitDelayTimeMeta = new AciPropertyMeta("InitDelayTime", "initDelayTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", }, new string[] { "1-10", });
        public string InitDelayTime {
            get {
                return this.initDelayTime;
            }
        }
        private string initDelayTime;

        /// <summary>
        /// Specifies where this object originated; whether it was learned from its sharding leader or resolved on behalf of the Leader shard.
        /// <para>
        ///  <ul>
        ///   <li>     <id>defaultValue</id>      <label>unspecified</label>    </li>
        ///   <li>     <id>implicit</id>      <label>Ownership implicit</label>    </li>
        ///   <li>     <id>local</id>      <label>Ownership local</label>    </li>
        ///   <li>     <id>policy</id>      <label>Ownership policy</label>    </li>
        ///   <li>     <id>replica</id>      <label>Ownership replica</label>    </li>
        ///   <li>     <id>resolveOnBehalf</id>      <label>Ownership resolveOnBehalf</label>    </li>
        ///  </ul>
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", });
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        private string lcOwn;

        /// <summary>
        /// The timestamp on which the lastest modification has occurred.
        /// <para>
        ///  <ul>
        ///   <li>     <id>defaultValue</id>      <label>1970-01-01T00:00:00.000</label>    </li>
        ///   <li>     <id>never</id>      <label>never</label>    </li>
        ///  </ul>
        /// </para>
        /// <para>
        /// Regex for individual values: `([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?`.
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        private string modTs;

        /// <summary>
        /// A tag containing the DN of the monitoring policy attached to this object.
        /// </summary>
        public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        private string monPolDn;

        /// <summary>
        /// The name of the object.
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { }, new string[] { "0-4294967295", });
        public string Name {
            get {
                return this.name;
            }
        }
        private string name;

        /// <summary>
        /// Indicates whether any last operational errors occurred.
        /// <para>
        /// Regex for individual values: `((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}`.
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295", });
        public string OperErr {
            get {
                return this.operErr;
            }
        }
        private string operErr;

        /// <summary>
        /// 
        ///   The optional tlvs default selection contains the local device's ability control which optional TLVs are transmitted.
        ///  
        /// <para>
        ///  <ul>
        ///   <li>     <id>unknown</id>      <label>Unknown Tlv Selection</label>    </li>
        ///   <li>     <id>portDesc</id>      <label>Port Description Tlv Selection</label>    </li>
        ///   <li>     <id>sysName</id>      <label>System Name Tlv Selection</label>    </li>
        ///   <li>     <id>sysDesc</id>      <label>System Description Tlv Selection</label>    </li>
        ///   <li>     <id>sysCap</id>      <label>System Capability Tlv Selection</label>    </li>
        ///   <li>     <id>mgmtAddr</id>      <label>Management Address Tlv Selection</label>    </li>
        ///   <li>     <id>portVlan</id>      <label>Port Vlan Tlv Selection</label>    </li>
        ///  </ul>
        /// </para>
        /// <para>
        /// Regex for individual values: `((defaultValue|unknown|port-desc|sys-name|sys-desc|sys-cap|mgmt-addr|port-vlan),){0,7}(defaultValue|unknown|port-desc|sys-name|sys-desc|sys-cap|mgmt-addr|port-vlan){0,1}`.
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta OptTlvSelMeta = new AciPropertyMeta("OptTlvSel", "optTlvSel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|port-desc|sys-name|sys-desc|sys-cap|mgmt-addr|port-vlan),){0,7}(defaultValue|unknown|port-desc|sys-name|sys-desc|sys-cap|mgmt-addr|port-vlan){0,1}", new string[] { }, new string[] { "0-4294967295", });
        public string OptTlvSel {
            get {
                return this.optTlvSel;
            }
        }
        private string optTlvSel;

        /// <summary>
        /// Relative name of a managed object
        /// </summary>
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
        /// <summary>
        /// Mask with the low four bits set, 15 being binary 1111; MarkDirty stores it so that every
        /// tracked field counts as changed.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// A state change request. When read, 'created' means the object has been provisioned.
        /// <para>
        ///  <ul>
        ///   <li>     <id>created</id>      <label>created</label>    </li>
        ///   <li>     <id>modified</id>      <label>modified</label>    </li>
        ///   <li>     <id>deleted</id>      <label>deleted</label>    </li>
        ///  </ul>
        /// </para>
        /// <para>
        /// Regex for individual values: `((created|modified|deleted),){0,2}(created|modified|deleted){0,1}`.
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });
        /// <summary>
        /// Marks the whole object as changed, so that a Dirty write emits it rather than skipping
        /// it.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The reported system description.
        /// <para>
        /// Regex for individual values: `[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}`.
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta SysDescMeta = new AciPropertyMeta("SysDesc", "sysDesc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295", });
        public string SysDesc {
            get {
                return this.sysDesc;
            }
        }
        private string sysDesc;

        /// <summary>
        /// The frequency with which to transmit link-layer discovery information.
        /// <para>
        ///  <ul>
        ///   <li>     <id>defaultValue</id>      <label>30</label>    </li>
        ///  </ul>
        /// </para>
        /// <para>
        /// Regex for individual values: `5-254`.
        /// </para>
        /// </summary>
        public readonly static AciPropertyMeta TxFreqMeta = new AciPropertyMeta("TxFreq", "txFreq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", }, new string[] { "5-254", });
        public string TxFreq {
            get {
                return this.txFreq;
            }
        }
        private string txFreq;

        /// <summary>
        /// Adds a child managed object to LldpInst
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Adds to the local child list only, without setting the child's parent, unlike the
            // constructor that takes a parent.
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes object and all of its children in XML format
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "lldpInst", option);
        }

        /// <summary>
        /// Writes object in XML format, option selects if children are written
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for WriteXmlOption.All; in Dirty mode a dirty object
            // yields a bare element that holds only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctrl", this.ctrl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("holdTime", this.holdTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("initDelayTime", this.initDelayTime);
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
                w.WriteAttributeString("operErr", this.operErr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("optTlvSel", this.optTlvSel);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived as everything after the last slash
                // of dn, so a dn of "sys/lldp/inst" writes rn as "inst"; a null or empty dn leaves
                // rn as stored.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sysDesc", this.sysDesc);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txFreq", this.txFreq);
            }
            // Children go inside this element, so they must be written after all attributes and
            // before the end tag; writing an attribute after a child element would make the
            // XmlWriter throw.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be captured before MoveToNextAttribute moves the reader onto the
            // attributes, because afterwards it no longer describes the element itself.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrl":
                            this.ctrl = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "holdTime":
                            this.holdTime = r.Value;
                            break;
                        case "initDelayTime":
                            this.initDelayTime = r.Value;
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
                        case "optTlvSel":
                            this.optTlvSel = r.Value;
                            break;
                        case "rn":
                            // The rn fallback reads this.dn as already loaded, so it only takes
                            // effect when the dn attribute appears before rn on the element; if rn
                            // comes first, an empty rn is kept empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "sysDesc":
                            this.sysDesc = r.Value;
                            break;
                        case "txFreq":
                            this.txFreq = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are kept with their first
                            // letter upper-cased, so a name such as "fooBar" is stored under
                            // "FooBar"; a duplicate key in xtraProperty would surface here and
                            // then again in the catch below.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception while handling an attribute files it under xtraProperty
                    // instead of aborting the load, so one bad attribute never stops the remaining
                    // attributes or the children from being read.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmptyElement) {
                return;
            }
            // Reads until the first end element at this level; each child's own LoadFromXml is
            // expected to consume its subtree up to and including its end tag, otherwise that
            // inner end tag would end this loop early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the child's class, and the child is attached before it
                // loads so it is kept even if its own load stops partway.
                AciBase _ChildClassInstance = ClassFactory.CreateObject(r.Name);
                this.child.Add(_ChildClassInstance);
                _ChildClassInstance.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The parent DN is fixed at "sys/lldp" and does not depend on any field of this instance.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/lldp");
        }

        /// <summary>
        /// Class metadata: the XML name "lldpInst", the rn prefix "inst", output-only access, the
        /// allowed child classes, the same privileges as AccessPrivilege, and the property metadata
        /// in the same order in which WriteXml emits the attributes.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("LldpInst", "lldpInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "LldpIf", "LldpInstSendTask", "LldpInstStats", "LldpMgmtAddr", "LldpRsLldpInstPolCons", "LldptlvpolComplex", "LldptlvpolIp", "LldptlvpolMac", "LldptlvpolText", "LldptlvpolUByte", "LldptlvpolUInt16", "LldptlvpolUInt32", "LldptlvpolUInt64", }, new string[] { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2", }, new AciPropertyMeta[] { AdminStMeta, CtrlMeta, DnMeta, HoldTimeMeta, InitDelayTimeMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OptTlvSelMeta, RnMeta, StatusMeta, SysDescMeta, TxFreqMeta, });
    }
}
