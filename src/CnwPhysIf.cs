/*
 * Models one configuration object whose relative name is "cphys-[id]" under the parent name "sys".
 * It holds about thirty attribute values as raw strings, plus a ushort uid, and describes each one
 * with static property metadata. LoadFromXml fills the fields straight from XML attributes and
 * then loads nested child elements recursively. Four settable properties record client edits as
 * bits in dirtyMask0. WriteXml then emits either every attribute (All) or only the changed ones
 * (Dirty), so the usual order is load or construct, set properties, then write with Dirty to send
 * just the changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// dn, rn, status, dirtyMask0, xtraProperty and child are used here but not declared here, so
    /// they come from ManagedObject's hierarchy; the overrides below read and write them directly.
    /// </summary>
    public class CnwPhysIf : ManagedObject {
        /// <summary>
        /// Leaves every string field null and uid at 0, with no parent attached; LoadFromXml or the
        /// Id setter is what gives the object its values.
        /// </summary>
        public CnwPhysIf()  {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, and then this object is
        /// registered with pMo; a null pMo fails at the AddManagedObject call unless
        /// SetParentManagedObject throws first.
        /// </summary>
        public CnwPhysIf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The id is stored in the field rather than through the Id property, so FLD_MASK0_ID is
        /// not set here; a Dirty write straight after construction leaves id out unless MarkDirty
        /// is called or the mask is set some other way.
        /// </summary>
        public CnwPhysIf(ManagedObject pMo, string id) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }
        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below; the array is public
        /// and static, so a change to its elements is seen by every user of the class.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1","admin"};

        /// <summary>
        /// AdminSt is one of the four ReadWrite metas, with Descr, Name and Status; IdMeta is the
        /// only Naming one, and every other meta here is ReadOnly, matching which properties have
        /// setters. Its three allowed values are the same ones the RegularExpression attribute on
        /// AdminSt enforces.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","down","up"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta AutoNegMeta = new AciPropertyMeta("AutoNeg", "autoNeg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","off","on"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta BwMeta = new AciPropertyMeta("Bw", "bw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {@"0-100000000"});
        public static readonly AciPropertyMeta DelayMeta = new AciPropertyMeta("Delay", "delay", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {@"1-16777215"});
        /// <summary>
        /// This pattern is the same character set and 0 to 128 length that the attribute on Descr
        /// checks, with ^ and $ added there so the whole string must match.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// Dn, MonPolDn, Rn and Id pass 0 and 256 in the two slots where NameMeta passes 1 and 128,
        /// the bounds its StringLength attribute uses.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta Dot1qEtherTypeMeta = new AciPropertyMeta("Dot1qEtherType", "dot1qEtherType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"0x8100","0x88A8","0x9100","any","defaultValue"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta InhBwMeta = new AciPropertyMeta("InhBw", "inhBw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified"}, new string[] {@"1-100000000"});
        public static readonly AciPropertyMeta LayerMeta = new AciPropertyMeta("Layer", "layer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Layer2","Layer3","defaultValue"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta LinkDebounceMeta = new AciPropertyMeta("LinkDebounce", "linkDebounce", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {@"0-5000"});
        public static readonly AciPropertyMeta LinkLogMeta = new AciPropertyMeta("LinkLog", "linkLog", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default","defaultValue","disable","enable"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MdixMeta = new AciPropertyMeta("Mdix", "mdix", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"auto","defaultValue","mdi","mdi-x"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MediumMeta = new AciPropertyMeta("Medium", "medium", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"broadcast","defaultValue","p2p"}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The pattern accepts timestamps such as "2016-03-01T12:30:45.123+00:00": month 01 to 12,
        /// day 00 to 31, hour 00 to 23, optional milliseconds, and an optional offset that is
        /// written only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"access","defaultValue","fex-fabric","trunk"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {@"576-9216"});
        /// <summary>
        /// The 1 and 128 here match [StringLength(128, MinimumLength=1)] on Name, which is what
        /// Validator actually enforces in the setter.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","down","link-up","unknown","up"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta PortTMeta = new AciPropertyMeta("PortT", "portT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","eobc","extchfp","extchhp","fab","leaf","mgmt","unknown"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The pattern accepts six colon-separated hex pairs such as "0a:1B:2c:3D:4e:5F", or the
        /// single character "0".
        /// </summary>
        public static readonly AciPropertyMeta RouterMacMeta = new AciPropertyMeta("RouterMac", "routerMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {"defaultValue","not-applicable"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta SnmpTrapStMeta = new AciPropertyMeta("SnmpTrapSt", "snmpTrapSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disable","enable"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta SpanModeMeta = new AciPropertyMeta("SpanMode", "spanMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","not-a-span-dest","span-dest","span-dest-fwd","span-dest-fwd-learn"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"100M","10G","1G","40G","defaultValue","inherit","unknown"}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated tokens, for example "created,modified" or
        /// "deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta SwitchingStMeta = new AciPropertyMeta("SwitchingSt", "switchingSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta TrunkLogMeta = new AciPropertyMeta("TrunkLog", "trunkLog", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default","defaultValue","disable","enable"}, new string[] {@"0-4294967295"});
        /// <summary>
        /// Uid is the only meta typed ushort, which is why uid goes through XmlConvert on both read
        /// and write instead of being stored as text.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The pattern allows up to seven comma-separated tokens from the listed set, for example
        /// "epg,infra".
        /// </summary>
        public static readonly AciPropertyMeta UsageMeta = new AciPropertyMeta("Usage", "usage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|discovery|epg|fabric|infra|controller|blacklist),){0,6}(defaultValue|discovery|epg|fabric|infra|controller|blacklist){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta WiringIssuesMeta = new AciPropertyMeta("WiringIssues", "wiringIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((fabric-domain-mismatch|ctrlr-uuid-mismatch|wiring-mismatch|unknown-neighbor|defaultValue|none|adjacency-not-detected),){0,6}(fabric-domain-mismatch|ctrlr-uuid-mismatch|wiring-mismatch|unknown-neighbor|defaultValue|none|adjacency-not-detected){0,1}", new string[] {}, new string[] {@"0-4294967295"});

        /// <summary>
        /// "cphys-{[Id]}" is the naming template that MakeRn builds by hand below. The final array
        /// lists all 33 property metas declared above, in the same order, and the privilege list
        /// repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CnwPhysIf", "cnwPhysIf", "cphys-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"CnwRtActiveIf","CnwRtMbrIfs","FaultCounts","FaultInst","FvDomDef","HealthInst","L1RsCdpIfPolCons","L1RsHIfPolCons","L1RsLacpIfPolCons","L1RsLldpIfPolCons","L1RsMonPolIfPolCons","L1RsStormctrlIfPolCons","L1RsStpIfPolCons","L1RtBrConf","L1RtEncPhysRtdConf","L1RtEthIf","L1RtExtConf","L1RtLsNodeToIf","L1RtNodePortAtt","L1RtPhysRtdConf","L1RtSpanSrcToL1IfAtt","NwRtPathToIf"}, new string[] {"access-connectivity-l1","admin"}, new AciPropertyMeta[] {AdminStMeta,AutoNegMeta,BwMeta,DelayMeta,DescrMeta,DnMeta,Dot1qEtherTypeMeta,IdMeta,InhBwMeta,LayerMeta,LcOwnMeta,LinkDebounceMeta,LinkLogMeta,MdixMeta,MediumMeta,ModTsMeta,ModeMeta,MonPolDnMeta,MtuMeta,NameMeta,OperStMeta,PortTMeta,RnMeta,RouterMacMeta,SnmpTrapStMeta,SpanModeMeta,SpeedMeta,StatusMeta,SwitchingStMeta,TrunkLogMeta,UidMeta,UsageMeta,WiringIssuesMeta});

        /// <summary>
        /// Sets every bit the writer checks, so a Dirty write afterwards emits dn, rn, status, the
        /// extra properties and the four settable attributes, as long as IsDirty then reports true.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Each field holds attribute text exactly as read, because LoadFromXml assigns r.Value
        /// with no conversion or validation; only uid is converted.
        /// </summary>
        private string adminSt;
        private string autoNeg;
        private string bw;
        private string childAction;
        private string delay;
        private string descr;
        private string dot1qEtherType;
        private string id;
        private string inhBw;
        private string layer;
        private string lcOwn;
        private string linkDebounce;
        private string linkLog;
        private string mdix;
        private string medium;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string mtu;
        private string name;
        private string operSt;
        private string portT;
        private string routerMac;
        private string snmpTrapSt;
        private string spanMode;
        private string speed;
        private string switchingSt;
        private string trunkLog;
        /// <summary>
        /// A ushort holds 0 to 65535, so a larger uid in the XML cannot be stored here and is
        /// handled by the catch in LoadFromXml.
        /// </summary>
        private ushort uid;
        private string usage;
        private string wiringIssues;
        /// <summary>
        /// Bits 0 to 3 are not named here. WriteXml tests them as literals: 1 for dn, 2 for rn, 4
        /// for status and 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = (uint)1u << 4;
        private const uint FLD_MASK0_DESCR = (uint)1u << 5;
        private const uint FLD_MASK0_ID = (uint)1u << 6;
        private const uint FLD_MASK0_NAME = (uint)1u << 7;
        /// <summary>
        /// Worked out, this is 0x0F | 0x10 | 0x20 | 0x40 | 0x80 = 0xFF, every bit that WriteXml
        /// tests.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu|FLD_MASK0_ADMINST|FLD_MASK0_DESCR|FLD_MASK0_ID|FLD_MASK0_NAME;

        [RegularExpression(@"^(defaultValue|down|up)$")]
        public string AdminSt {
            get {
                return this.adminSt;
            }
            set {
                // ValidateProperty throws ValidationException when the value does not match,
                // before the mask or field changes, so a rejected value leaves both as they were.
                // Matching is case sensitive, so "up" passes and "UP" fails; a null or empty value
                // passes, because RegularExpressionAttribute treats those as valid.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "AdminSt" });
                dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }
        public string AutoNeg {
            get {
                return this.autoNeg;
            }
        }
        public string Bw {
            get {
                return this.bw;
            }
        }
        /// <summary>
        /// Has a getter only and no property meta; the value arrives only through LoadFromXml and
        /// is written back only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string Delay {
            get {
                return this.delay;
            }
        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // Characters outside the allowed set fail, for example "eth[1]" because of the
                // brackets, or any string with a double quote, as does a string of 129 allowed
                // characters.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string Dot1qEtherType {
            get {
                return this.dot1qEtherType;
            }
        }
        public string Id {
            get {
                return this.id;
            }
            // Id has no validation attribute, so this setter only marks the ID bit and stores the
            // value; the new value feeds MakeRn.
            set {
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }
        public string InhBw {
            get {
                return this.inhBw;
            }
        }
        public string Layer {
            get {
                return this.layer;
            }
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        public string LinkDebounce {
            get {
                return this.linkDebounce;
            }
        }
        public string LinkLog {
            get {
                return this.linkLog;
            }
        }
        public string Mdix {
            get {
                return this.mdix;
            }
        }
        public string Medium {
            get {
                return this.medium;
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
        public string Mtu {
            get {
                return this.mtu;
            }
        }
        [StringLength(128, MinimumLength=1)]
        public string Name {
            get {
                return this.name;
            }
            set {
                // StringLength rejects "" because of MinimumLength 1, and rejects any string of
                // 129 or more characters, but lets null through, since the attribute treats null
                // as valid.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        public string OperSt {
            get {
                return this.operSt;
            }
        }
        public string PortT {
            get {
                return this.portT;
            }
        }
        public string RouterMac {
            get {
                return this.routerMac;
            }
        }
        public string SnmpTrapSt {
            get {
                return this.snmpTrapSt;
            }
        }
        public string SpanMode {
            get {
                return this.spanMode;
            }
        }
        public string Speed {
            get {
                return this.speed;
            }
        }
        public string SwitchingSt {
            get {
                return this.switchingSt;
            }
        }
        public string TrunkLog {
            get {
                return this.trunkLog;
            }
        }
        /// <summary>
        /// Is 0 until a uid attribute is parsed successfully; a failed parse leaves it unchanged.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        public string Usage {
            get {
                return this.usage;
            }
        }
        public string WiringIssues {
            get {
                return this.wiringIssues;
            }
        }

        /// <summary>
        /// Only appends to the child list; unlike the constructors, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        /// <summary>
        /// Supplies the default element name, so callers that embed this object under another tag
        /// use the overload below instead.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "cnwPhysIf", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // When only changes are wanted and nothing is marked dirty, not even an empty element
            // is written.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // A settable or naming attribute is written for every option except Dirty, and under
            // Dirty only when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            // Read-only attributes appear only under All, so any option other than All and Dirty
            // writes just the settable, naming and base attributes.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("autoNeg", this.autoNeg);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bw", this.bw);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("delay", this.delay);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 gates dn, and MarkDirty sets it together with the other low bits.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dot1qEtherType", this.dot1qEtherType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) {
                w.WriteAttributeString("id", this.id);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("inhBw", this.inhBw);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("layer", this.layer);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("linkDebounce", this.linkDebounce);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("linkLog", this.linkLog);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mdix", this.mdix);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("medium", this.medium);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mode", this.mode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mtu", this.mtu);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("portT", this.portT);
            }
            // Bit 2 gates rn, whether the value is stored or derived from dn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
                // With rn empty and dn set, rn is taken from the last part of dn, after the final
                // slash that is outside brackets. For a dn of "sys/cphys-[eth1/1]" this gives the
                // full "cphys-[eth1/1]".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("routerMac", this.routerMac);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("snmpTrapSt", this.snmpTrapSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("spanMode", this.spanMode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speed", this.speed);
            }
            // Bit 4 gates status, which is held by the base object rather than by a field of this
            // class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("switchingSt", this.switchingSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("trunkLog", this.trunkLog);
            }
            // When a uid failed to parse, the catch in LoadFromXml keeps the raw text as an extra
            // property, so the typed uid is skipped here and the loop below writes the raw text
            // instead of 0.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usage", this.usage);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("wiringIssues", this.wiringIssues);
            }
            // Bit 8 gates the whole set of extra properties at once; there is no per-key tracking,
            // so under Dirty either all of them are written or none are.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (var xtraProp in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            // Children must come after every attribute, because XmlWriter throws
            // InvalidOperationException when an attribute is written once element content has
            // started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r to be positioned on this object's start element. It returns with the reader on
        /// that element's end tag, or, for an empty element, with no further read done.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This has to be read before moving to the attributes, because once the reader is on
            // an attribute IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, and each one is assigned straight to its
            // field, so loading neither validates values nor sets any dirty bit.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "autoNeg":
                            this.autoNeg = r.Value;
                            break;
                        case "bw":
                            this.bw = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "delay":
                            this.delay = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dot1qEtherType":
                            this.dot1qEtherType = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "inhBw":
                            this.inhBw = r.Value;
                            break;
                        case "layer":
                            this.layer = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "linkDebounce":
                            this.linkDebounce = r.Value;
                            break;
                        case "linkLog":
                            this.linkLog = r.Value;
                            break;
                        case "mdix":
                            this.mdix = r.Value;
                            break;
                        case "medium":
                            this.medium = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "mtu":
                            this.mtu = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "portT":
                            this.portT = r.Value;
                            break;
                        case "rn":
                            // The regex tracks bracket depth with the balancing group d, and
                            // (?(d)(?!)) rejects any cut made inside brackets. The greedy prefix
                            // therefore removes everything up to the last top-level slash, and a
                            // dn with no slash comes back unchanged. Only a dn that is already set
                            // is used, so this works only when the dn attribute comes before rn or
                            // was set earlier.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "routerMac":
                            this.routerMac = r.Value;
                            break;
                        case "snmpTrapSt":
                            this.snmpTrapSt = r.Value;
                            break;
                        case "spanMode":
                            this.spanMode = r.Value;
                            break;
                        case "speed":
                            this.speed = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "switchingSt":
                            this.switchingSt = r.Value;
                            break;
                        case "trunkLog":
                            this.trunkLog = r.Value;
                            break;
                        case "uid":
                            // A value such as "70000" is above 65535, so ToUInt16 throws
                            // OverflowException; text such as "abc" throws FormatException. Either
                            // way the catch keeps the raw string.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usage":
                            this.usage = r.Value;
                            break;
                        case "wiringIssues":
                            this.wiringIssues = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept under a name with the
                            // first letter upper-cased. WriteXml lower-cases them again, so they
                            // round-trip.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // This stores the raw value when parsing fails.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as a self-closing tag has no children to read and no end tag, so
            // the load ends with the attributes.
            if (isEmptyElement) {
                return;
            }
            // Text, whitespace and comment nodes are skipped. The first EndElement reached at this
            // level is this element's own end tag, because each nested LoadFromXml consumes its
            // child's subtree up to that child's end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The object type is chosen from the element name. It is added to the list before
                // it is loaded, and it loads with the same handle as this object.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// An id of "eth1/1" gives "cphys-[eth1/1]", and a null id gives "cphys-[]", because
        /// string.Format writes null arguments as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("cphys-[{0}]" , this.id );
        }
        /// <summary>
        /// Formatting a string with no arguments returns the literal unchanged, so this always
        /// yields "sys".
        /// </summary>
        public string MakePDn() {
            return string.Format("sys");
        }
    }
}
