/*
 * Holds one l2BD managed object: mostly read-only string and numeric properties that are filled
 * from an XML element and written back out as one. Static AciPropertyMeta entries describe each
 * property, and the AciMoMeta instance bundles them with the allowed child class names, the
 * required privileges and the naming pattern bd-{[FabEncap]}. LoadFromXml reads the attributes
 * into private fields, then creates child objects through ClassFactory and recurses into each of
 * them. WriteXml emits the same attributes and hands the children to childWriteXml. MakeRn builds
 * the relative name from fabEncap, so fabEncap must be set before a name is built.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// There are no public setters, so within this class the fields change only through LoadFromXml
    /// and the fabEncap constructor; every getter returns the last loaded or constructed value.
    /// </summary>
    public class L2BD : ManagedObject {
        /// <summary>
        /// Creates an object with no parent, null strings and zero numbers.
        /// </summary>
        public L2BD() : base() {
        }

        /// <summary>
        /// Links both ways: SetParentManagedObject records pMo as the parent, and AddManagedObject
        /// registers this object with pMo, so the two calls belong together. A null pMo fails at
        /// the latest on the AddManagedObject call.
        /// </summary>
        public L2BD(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent the same way, then stores fabEncap, the only Naming property in the
        /// metadata. The object is registered with pMo while fabEncap is still null. For example,
        /// fabEncap vlan-100 later gives MakeRn the value bd-[vlan-100].
        /// </summary>
        public L2BD(ManagedObject pMo, string fabEncap) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);

            this.fabEncap = fabEncap;
        }

        /// <summary>
        /// Holds the same two privilege names that Meta passes to AciMoMeta. They are separate
        /// array instances, so changing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l2", "admin" };

        /// <summary>
        /// The arguments are the property name, the XML attribute name used by WriteXml and
        /// LoadFromXml, the CLR type, a version, an access type, two optional numbers, an optional
        /// pattern, named values and a range string. The accEncap pattern accepts unknown, or
        /// vlan-, vxlan- or nvgre- followed by a number with no leading zero, such as vlan-10.
        /// </summary>
        public static readonly AciPropertyMeta AccEncapMeta = new AciPropertyMeta("AccEncap", "accEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {@"active",@"defaultValue",@"suspend"}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null,   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta BridgeModeMeta = new AciPropertyMeta("BridgeMode", "bridgeMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {@"defaultValue",@"ip",@"mac"}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",   new string[] {}, new string[] {"0-4294967295"   });
        /// <summary>
        /// The pattern describes a comma-separated list of up to four of the listed flags, for
        /// example untagged,policy-enforced.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|untagged|policy-enforced),){0,3}(defaultValue|none|untagged|policy-enforced){0,1}",   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null,   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta EpOperStMeta = new AciPropertyMeta("EpOperSt", "epOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((unspecified|learn-disabled),){0,1}(unspecified|learn-disabled){0,1}",   new string[] {}, new string[] {"0-4294967295"   });
        /// <summary>
        /// FabEncap is the only property with AccessType.Naming. It is the value that MakeRn and
        /// Meta's bd-{[FabEncap]} pattern depend on, and it shares the accEncap pattern.
        /// </summary>
        public static readonly AciPropertyMeta FabEncapMeta = new AciPropertyMeta("FabEncap", "fabEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta FwdCtrlMeta = new AciPropertyMeta("FwdCtrl", "fwdCtrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|mdst-flood|arp-flood),){0,2}(defaultValue|mdst-flood|arp-flood){0,1}",   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta FwdModeMeta = new AciPropertyMeta("FwdMode", "fwdMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|route|bridge),){0,2}(defaultValue|route|bridge){0,1}",   new string[] {}, new string[] {"0-4294967295"   });
        /// <summary>
        /// HwId and Id use the range 1-4096, narrower than the 0-4294967295 used elsewhere.
        /// LoadFromXml does not check this range, so any value that XmlConvert.ToUInt32 accepts,
        /// such as 5000, is stored.
        /// </summary>
        public static readonly AciPropertyMeta HwIdMeta = new AciPropertyMeta("HwId", "hwId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {}, new string[] {"1-4096"   });
        /// <summary>
        /// Id is the only CreateOnly property.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null,   new string[] {}, new string[] {"1-4096"   });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {@"defaultValue",@"implicit",@"local",@"policy",@"replica",@"resolveOnBehalf"}, new string[] {"0-4294967295"   });
        /// <summary>
        /// Unlike CreateTs, ModTs also lists defaultValue and never as named values alongside its
        /// timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",   new string[] {@"defaultValue",@"never"}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {@"CE",@"FabricPath",@"defaultValue"}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null,   new string[] {}, new string[] {"0-4294967295"   });
        /// <summary>
        /// Name and Status are the only ReadWrite properties. Name carries the numbers 1 and 128,
        /// while the DN-like properties carry 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)1, 128, null,   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {@"defaultValue",@"down",@"up"}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {@"any"}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null,   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {@"bd-control",@"bd-external",@"bd-regular",@"bd-reserved",@"ckt-vlan",@"ckt-vxlan",@"defaultValue"}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta UnkMacUcastActMeta = new AciPropertyMeta("UnkMacUcastAct", "unkMacUcastAct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {@"defaultValue",@"flood",@"proxy"}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta UnkMcastActMeta = new AciPropertyMeta("UnkMcastAct", "unkMcastAct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {@"defaultValue",@"flood",@"opt-flood"}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta VlanmgrCfgFailedBmpMeta = new AciPropertyMeta("VlanmgrCfgFailedBmp", "vlanmgrCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {}, new string[] {"0-4294967295"   });
        public static readonly AciPropertyMeta VlanmgrCfgFailedTsMeta = new AciPropertyMeta("VlanmgrCfgFailedTs", "vlanmgrCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",   new string[] {}, new string[] {"0-4294967295"   });
        /// <summary>
        /// Typed as byte, so LoadFromXml parses it with XmlConvert.ToByte, and a value such as 300
        /// fails and lands in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta VlanmgrCfgStateMeta = new AciPropertyMeta("VlanmgrCfgState", "vlanmgrCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {}, new string[] {"0-4294967295"   });

        /// <summary>
        /// Combines the class name, the XML element name l2BD, the rn pattern that MakeRn follows,
        /// OutputOnly access, the child class names, the privileges and the property metas. The
        /// property list covers every attribute that WriteXml writes except childAction, which has
        /// no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "L2BD", "l2BD", "bd-{[FabEncap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {"EpmDb", "FaultCounts", "FaultInst", "FmcastGrp", "HealthInst", "L2EpRetPol", "L2RsExtBD", "L2RsPathDomAtt", "L2RtDomIfConn", "L2RtEPgDefToL2Dom", "SviIf", "VlanCktEp", "VxlanCktEp"},
            new string[] {"access-connectivity-l2", "admin"},
            new AciPropertyMeta[] {AccEncapMeta, AdminStMeta, BdDefDnMeta, BridgeModeMeta, CreateTsMeta, CtrlMeta, DnMeta, EpOperStMeta, FabEncapMeta, FwdCtrlMeta, FwdModeMeta, HwIdMeta, IdMeta, LcOwnMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, OperStMeta, PcTagMeta, RnMeta, StatusMeta, TypeMeta, UnkMacUcastActMeta, UnkMcastActMeta, VlanmgrCfgFailedBmpMeta, VlanmgrCfgFailedTsMeta, VlanmgrCfgStateMeta}
        );

        /// <summary>
        /// Backing fields for the attributes. dn, rn and status are also read and written below,
        /// but they are not declared in this class, so they are inherited.
        /// </summary>
        private string accEncap;
        private string adminSt;
        private string bdDefDn;
        private string bridgeMode;
        /// <summary>
        /// Has no property meta and only a protected internal getter, yet it is loaded and written
        /// like every other attribute.
        /// </summary>
        private string childAction;
        private string createTs;
        private string ctrl;
        private string epOperSt;
        private string fabEncap;
        private string fwdCtrl;
        private string fwdMode;
        /// <summary>
        /// hwId and id stay 0 until loaded, which is outside their declared 1-4096 range.
        /// </summary>
        private uint hwId;
        private uint id;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string name;
        private string operSt;
        private string pcTag;
        private string type;
        private string unkMacUcastAct;
        private string unkMcastAct;
        private string vlanmgrCfgFailedBmp;
        private string vlanmgrCfgFailedTs;
        private byte vlanmgrCfgState;

    //Get
        public string AccEncap { get { return accEncap; } }
        public string AdminSt { get { return adminSt; } }
        public string BdDefDn { get { return bdDefDn; } }
        public string BridgeMode { get { return bridgeMode; } }
        protected internal string ChildAction { get { return childAction; } }
        public string CreateTs { get { return createTs; } }
        public string Ctrl { get { return ctrl; } }
        public string EpOperSt { get { return epOperSt; } }
        public string FabEncap { get { return fabEncap; } }
        public string FwdCtrl { get { return fwdCtrl; } }
        public string FwdMode { get { return fwdMode; } }
        public uint HwId { get { return hwId; } }
        public uint Id { get { return id; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Mode { get { return mode; } }
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }
        public string OperSt { get { return operSt; } }
        public string PcTag { get { return pcTag; } }
        public string Type { get { return type; } }
        public string UnkMacUcastAct { get { return unkMacUcastAct; } }
        public string UnkMcastAct { get { return unkMcastAct; } }
        public string VlanmgrCfgFailedBmp { get { return vlanmgrCfgFailedBmp; } }
        public string VlanmgrCfgFailedTs { get { return vlanmgrCfgFailedTs; } }
        public byte VlanmgrCfgState { get { return vlanmgrCfgState; } }

        /// <summary>
        /// 15 is binary 1111, so this mask covers the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Assigns the mask instead of OR-ing it in, so any other bits already set in dirtyMask0
        /// are cleared. WriteXml with WriteXmlOption.Dirty checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Casts mo to AciBase, so a ManagedObject that is not an AciBase at runtime throws
        /// InvalidCastException. Unlike the constructors, this method sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Writes under the class's own element name, l2BD. The overload that takes localName
        /// writes the same content under another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2BD", option);
        }

        /// <summary>
        /// With Dirty and no dirty state, nothing is written, not even the element. Otherwise the
        /// element is always opened, but attributes are written only for WriteXmlOption.All. With
        /// Dirty, the element carries no attributes, only the children from childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("accEncap", accEncap);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bdDefDn", bdDefDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bridgeMode", bridgeMode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("createTs", createTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctrl", ctrl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("epOperSt", epOperSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fabEncap", fabEncap);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fwdCtrl", fwdCtrl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fwdMode", fwdMode);
            // XmlConvert formats numbers independently of culture, matching the XmlConvert parsing
            // in LoadFromXml, so for example 4096 round-trips as the text 4096.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("hwId", XmlConvert.ToString(hwId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mode", mode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pcTag", pcTag);
            // When rn is empty and dn is set, rn is derived from dn by removing the longest
            // leading part that ends in a slash outside square brackets. The balancing group d
            // pushes on [ and pops on ], and (?(d)(?!)) rejects a match while any [ is still open.
            // For dn a/b-[x/y] this leaves b-[x/y]; for top/bd-[vlan-100] it leaves bd-[vlan-100].
            // A dn with no such slash is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unkMacUcastAct", unkMacUcastAct);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unkMcastAct", unkMcastAct);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vlanmgrCfgFailedBmp", vlanmgrCfgFailedBmp);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vlanmgrCfgFailedTs", vlanmgrCfgFailedTs);
            // vlanmgrCfgState is a byte, so it is written as decimal text from 0 to 255.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vlanmgrCfgState", XmlConvert.ToString(vlanmgrCfgState));

            // Children go after every attribute and before the end tag, because an XmlWriter
            // cannot add attributes once element content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r positioned on the start tag of the element. The handle is stored first and
        /// passed on to every child, so the whole subtree shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop: once MoveToNextAttribute puts r on an
            // attribute, IsEmptyElement reports false, and a self-closing element would then be
            // read as having content.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Visits attributes in document order. Known names fill their fields; any other name
            // is stored in xtraProperty under the key produced by Utils.FirstCharUpper.
            while (r.MoveToNextAttribute())
                try {
                    switch (r.Name) {
                        case "accEncap":
                            accEncap = r.Value;
                            break;
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "bdDefDn":
                            bdDefDn = r.Value;
                            break;
                        case "bridgeMode":
                            bridgeMode = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "createTs":
                            createTs = r.Value;
                            break;
                        case "ctrl":
                            ctrl = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "epOperSt":
                            epOperSt = r.Value;
                            break;
                        case "fabEncap":
                            fabEncap = r.Value;
                            break;
                        case "fwdCtrl":
                            fwdCtrl = r.Value;
                            break;
                        case "fwdMode":
                            fwdMode = r.Value;
                            break;
                        case "hwId":
                            hwId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "mode":
                            mode = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "pcTag":
                            pcTag = r.Value;
                            break;
                        case "rn":
                            // This fallback reads dn, so it works only when the dn attribute comes
                            // earlier in the element; an empty rn that comes before dn stays
                            // empty. WriteXml applies the same derivation when writing.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "unkMacUcastAct":
                            unkMacUcastAct = r.Value;
                            break;
                        case "unkMcastAct":
                            unkMcastAct = r.Value;
                            break;
                        case "vlanmgrCfgFailedBmp":
                            vlanmgrCfgFailedBmp = r.Value;
                            break;
                        case "vlanmgrCfgFailedTs":
                            vlanmgrCfgFailedTs = r.Value;
                            break;
                        case "vlanmgrCfgState":
                            vlanmgrCfgState = XmlConvert.ToByte(r.Value);
                            break;
                        default:
                            // Keeps an attribute that has no matching field. If this Add throws,
                            // the catch below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Stores the raw text under the capitalized attribute name, whether the
                    // failure came from a numeric conversion or from the Add above.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmpty)
                return;

            // Reads up to this element's end tag. Each child's LoadFromXml leaves r on that
            // child's own end tag, which the next Read steps past, so the first EndElement seen
            // here belongs to this element. Text, whitespace and comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // This local hides the child collection field, which is why the collection is
                // reached through this.child.
                AciBase child;

                // ClassFactory chooses the class from the element name. The object is added before
                // it loads, so it stays in the collection even if its own loading throws.
                child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Follows Meta's bd-{[FabEncap]} pattern: fabEncap vxlan-5000 gives bd-[vxlan-5000]. A
        /// null fabEncap formats as empty, giving bd-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("bd-[{0}]", fabEncap);
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state; fabEncap and the parent play no
        /// part in it.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
