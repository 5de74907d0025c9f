#pragma warning disable 1591

using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Valid Property Values
    /// <list type="bullet">
    ///     <item>
    ///         <term>Action</term>
    ///         <description>
    ///             count, log, defaultValue, permit, redir, deny
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>ActrlCfgState</term>
    ///         <description>
    ///             Units: 0-4294967295
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>DPcTag</term>
    ///         <description>
    ///             Units: 0-4294967295
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>Direction</term>
    ///         <description>
    ///             bi-dir, defaultValue, uni-dir
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>FltId</term>
    ///         <description>
    ///             default, implicit
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>Id</term>
    ///         <description>
    ///             Units: 1-4294967295
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>LcOwn</term>
    ///         <description>
    ///             defaultValue, implicit, local, policy, replica, resolveOnBehalf
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>MarkDscp</term>
    ///         <description>
    ///             AF11, AF12, AF13, AF21, AF22, AF23, AF31, AF32, AF33, AF41, AF42, AF43, CS0, CS1, CS2, CS3, CS4, CS5, CS6, CS7, EF, VA, defaultValue, unspecified
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>ModTs</term>
    ///         <description>
    ///             defaultValue, never
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>Prio</term>
    ///         <description>
    ///             any_any_any, any_any_filter, any_dest_any, any_dest_filter, black_list, default_action, fabric_infra, fully_qual, src_any_any, src_any_filter, src_dst_any, system_incomplete
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>QosGrp</term>
    ///         <description>
    ///             control-plane, defaultValue, level1, level2, level3, policy-plane, span, unspecified
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>SPcTag</term>
    ///         <description>
    ///             Units: 0-4294967295
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>ScopeId</term>
    ///         <description>
    ///             defaultValue
    ///             <para />
    ///             Units: 1-16777215
    ///         </description>
    ///     </item>
    ///     <item>
    ///         <term>Type</term>
    ///         <description>
    ///             bd_flood, defaultValue, infra, mgmt, snmp, tenant, vrf_default
    ///         </description>
    ///     </item>
    /// </list>
    /// </summary>
    public class ActrlSnmpRule : ManagedObject {
        /// <summary>
        /// Roles allowed to read this class, matching the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-security" };
        /// <summary>
        /// <para>
        ///         <b>Action</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             A regex describing the reading format and constraints: ((count|log|defaultValue|permit|redir|deny),){0,5}(count|log|defaultValue|permit|redir|deny){0,1}             </para>
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((count|log|defaultValue|permit|redir|deny),){0,5}(count|log|defaultValue|permit|redir|deny){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>ActrlCfgFailedBmp</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta ActrlCfgFailedBmpMeta = new AciPropertyMeta("ActrlCfgFailedBmp", "actrlCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>ActrlCfgFailedTs</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             A regex describing the reading format and constraints: [0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)             </para>
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta ActrlCfgFailedTsMeta = new AciPropertyMeta("ActrlCfgFailedTs", "actrlCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>ActrlCfgState</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: Units: 0-4294967295             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta ActrlCfgStateMeta = new AciPropertyMeta("ActrlCfgState", "actrlCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>DPcTag</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: Units: 0-4294967295             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta DPcTagMeta = new AciPropertyMeta("DPcTag", "dPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Descr</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             A regex describing the reading format and constraints: [ !#$%&amp;\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0<i></i>,128}             </para>
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Direction</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: bi-dir, defaultValue, uni-dir             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta DirectionMeta = new AciPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"bi-dir", "defaultValue", "uni-dir"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Dn</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>FltId</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: default, implicit             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta FltIdMeta = new AciPropertyMeta("FltId", "fltId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"default", "implicit"}, new string[] {"1-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Id</b>
        ///         <para>
        ///             Units: 1-4294967295
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {}, new string[] {"1-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>LcOwn</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: defaultValue, implicit, local, policy, replica, resolveOnBehalf             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>MarkDscp</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: AF11, AF12, AF13, AF21, AF22, AF23, AF31, AF32, AF33, AF41, AF42, AF43, CS0, CS1, CS2, CS3, CS4, CS5, CS6, CS7, EF, VA, defaultValue, unspecified             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta MarkDscpMeta = new AciPropertyMeta("MarkDscp", "markDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>ModTs</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: defaultValue, never             </para>
        ///             A regex describing the reading format and constraints: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>MonPolDn</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Name</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>OperSt</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: defaultValue, disabled, enabled             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>OperStQual</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             A regex describing the reading format and constraints: ((hwprog-fail|swprog-fail|hwprog-fail-tcam-full),){0,2}(hwprog-fail|swprog-fail|hwprog-fail-tcam-full){0,1}             </para>
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((hwprog-fail|swprog-fail|hwprog-fail-tcam-full),){0,2}(hwprog-fail|swprog-fail|hwprog-fail-tcam-full){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Prio</b>
        ///         <para>
        ///             Units: 1-11
        ///             <para />
        ///             Constraints: any_any_any, any_any_filter, any_dest_any, any_dest_filter, black_list, default_action, fabric_infra, fully_qual, src_any_any, src_any_filter, src_dst_any, system_incomplete             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any_any_any", "any_any_filter", "any_dest_any", "any_dest_filter", "black_list", "default_action", "fabric_infra", "fully_qual", "src_any_any", "src_any_filter", "src_dst_any", "system_incomplete"}, new string[] {"1-11"});

        /// <summary>
        /// <para>
        ///         <b>QosGrp</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: control-plane, defaultValue, level1, level2, level3, policy-plane, span, unspecified             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta QosGrpMeta = new AciPropertyMeta("QosGrp", "qosGrp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"control-plane", "defaultValue", "level1", "level2", "level3", "policy-plane", "span", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Rn</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>SPcTag</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: Units: 0-4294967295             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta SPcTagMeta = new AciPropertyMeta("SPcTag", "sPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>ScopeId</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: defaultValue             </para>
        ///             Units: 1-16777215
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16777215"});

        /// <summary>
        /// <para>
        ///         <b>Status</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             A regex describing the reading format and constraints: ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}             </para>
        ///             Access Privilege: tenant-security, admin
        ///         </para>
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <b>Type</b>
        ///         <para>
        ///             Units: 0-4294967295
        ///             <para />
        ///             Constraints: bd_flood, defaultValue, infra, mgmt, snmp, tenant, vrf_default             </para>
        /// </para>
        /// <para>
        ///         Access Privilege: tenant-security, admin
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"bd_flood", "defaultValue", "infra", "mgmt", "snmp", "tenant", "vrf_default"}, new string[] {"0-4294967295"});

        /// <summary>
        /// <para>
        ///         <listheader> Contained Mos: </listheader>
        ///         <listitem> ActrlRsAuxRule </listitem>
        /// <listitem> ActrlRsToEpgConn </listitem>
        /// <listitem> ActrlRsToEpgProt </listitem>
        /// <listitem> ActrlRsToStsVNode </listitem>
        /// <listitem> FaultCounts </listitem>
        /// <listitem> HealthInst </listitem>
        /// </para>
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlSnmpRule", "actrlSnmpRule", "sr-{scopeId}-s-{sPcTag}-d-{dPcTag}-f-{fltId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"ActrlRsAuxRule", "ActrlRsToEpgConn", "ActrlRsToEpgProt", "ActrlRsToStsVNode", "FaultCounts", "HealthInst"}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] {ActionMeta, ActrlCfgFailedBmpMeta, ActrlCfgFailedTsMeta, ActrlCfgStateMeta, DPcTagMeta, DescrMeta, DirectionMeta, DnMeta, FltIdMeta, IdMeta, LcOwnMeta, MarkDscpMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, OperStQualMeta, PrioMeta, QosGrpMeta, RnMeta, SPcTagMeta, ScopeIdMeta, StatusMeta, TypeMeta});

        private string action;
        private string actrlCfgFailedBmp;
        private string actrlCfgFailedTs;
        private byte actrlCfgState;
        private string childAction;
        private string dPcTag;
        private string descr;
        private string direction;
        private string fltId;
        private uint id;
        private string lcOwn;
        private string markDscp;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operSt;
        private string operStQual;
        private string prio;
        private string qosGrp;
        private string sPcTag;
        private string scopeId;
        private string type;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0 whole, so every bit it holds counts as
        /// changed at once. Widen it if tracked fields are added.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)15;

        public ActrlSnmpRule() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first, then this object is added to the parent's
        /// children. Both steps are needed for the object to appear when the parent's children are
        /// written.
        /// </summary>
        public ActrlSnmpRule(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Flags the object as dirty as a whole, so a WriteXml call with the Dirty option emits it
        /// instead of returning early.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string Action {
            get {
                return this.action;
            }
        }

        public string ActrlCfgFailedBmp {
            get {
                return this.actrlCfgFailedBmp;
            }
        }

        public string ActrlCfgFailedTs {
            get {
                return this.actrlCfgFailedTs;
            }
        }

        public byte ActrlCfgState {
            get {
                return this.actrlCfgState;
            }
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string DPcTag {
            get {
                return this.dPcTag;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }
        }

        public string Direction {
            get {
                return this.direction;
            }
        }

        public string FltId {
            get {
                return this.fltId;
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

        public string MarkDscp {
            get {
                return this.markDscp;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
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

        public string Prio {
            get {
                return this.prio;
            }
        }

        public string QosGrp {
            get {
                return this.qosGrp;
            }
        }

        public string SPcTag {
            get {
                return this.sPcTag;
            }
        }

        public string ScopeId {
            get {
                return this.scopeId;
            }
        }

        public string Type {
            get {
                return this.type;
            }
        }

        /// <summary>
        /// The cast to AciBase throws InvalidCastException if the object does not derive from
        /// AciBase. The object is appended with no duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// The element name is the class's wire name from Meta, "actrlSnmpRule".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "actrlSnmpRule", option);
        }

        /// <summary>
        /// With the Dirty option a clean object writes nothing, not even its children. A dirty one
        /// writes a bare element with no attributes, because every attribute below is gated on All.
        /// Its children are then written with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("action", this.action);
            if (option == WriteXmlOption.All) w.WriteAttributeString("actrlCfgFailedBmp", this.actrlCfgFailedBmp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("actrlCfgFailedTs", this.actrlCfgFailedTs);
            // The numeric fields actrlCfgState and id go through XmlConvert. They are written in
            // culture-invariant form, and the load path parses them back the same way.
            if (option == WriteXmlOption.All) w.WriteAttributeString("actrlCfgState", XmlConvert.ToString(this.actrlCfgState));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dPcTag", this.dPcTag);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("direction", this.direction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fltId", this.fltId);
            // id is a uint here, unlike the string ids used as naming values. An id never loaded
            // is written as "0".
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("markDscp", this.markDscp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operStQual", this.operStQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("prio", this.prio);
            if (option == WriteXmlOption.All) w.WriteAttributeString("qosGrp", this.qosGrp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sPcTag", this.sPcTag);
            if (option == WriteXmlOption.All) w.WriteAttributeString("scopeId", this.scopeId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", this.type);

            // Write child objects
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes, then its child elements down to the matching end tag.
        /// On return the reader sits on this element's end tag, or still on the element itself if
        /// it was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the first MoveToNextAttribute. Once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            var inner = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "action":
                            this.action = r.Value;
                            break;
                        case "actrlCfgFailedBmp":
                            this.actrlCfgFailedBmp = r.Value;
                            break;
                        case "actrlCfgFailedTs":
                            this.actrlCfgFailedTs = r.Value;
                            break;
                        case "actrlCfgState":
                            // A value outside 0 to 255, or a non-number, throws. The catch keeps
                            // the raw text under "ActrlCfgState" in xtraProperty, and the field
                            // keeps its previous value.
                            this.actrlCfgState = XmlConvert.ToByte(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dPcTag":
                            this.dPcTag = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "direction":
                            this.direction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fltId":
                            this.fltId = r.Value;
                            break;
                        case "id":
                            // A negative value, a value above 4294967295 or a non-number throws.
                            // The raw text then goes to xtraProperty under "Id", and id keeps its
                            // previous value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "markDscp":
                            this.markDscp = r.Value;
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
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "operStQual":
                            this.operStQual = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "qosGrp":
                            this.qosGrp = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is rebuilt from dn, which only works if dn
                            // came earlier among the attributes. Otherwise rn stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "sPcTag":
                            this.sPcTag = r.Value;
                            break;
                        case "scopeId":
                            this.scopeId = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept, not dropped, under their name with a
                            // capital first letter, e.g. "fooBar" becomes "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag. Reading further would consume the
            // parent's nodes.
            if (inner) return;
            while (r.Read()) {
                // This end tag is this element's own. Each child's LoadFromXml consumes its own
                // subtree up to its end tag first.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Whitespace, text and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child type is picked from the element name. The child is added before it
                // loads, so it is kept even if loading it throws partway.
                AciBase localChild = ClassFactory.CreateObject( r.Name );
                child.Add( (AciBase)localChild );
                localChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes RN with all naming properties set
        /// </summary>
        public override string MakeRn() {
            // All four naming properties appear in the order scope, source tag, destination tag,
            // filter. For example scopeId "5", sPcTag "10", dPcTag "20" and fltId "3" give
            // "sr-5-s-10-d-20-f-3". A null part leaves its slot empty, e.g. "sr-5-s--d-20-f-3".
            return string.Format("sr-{0}-s-{1}-d-{2}-f-{3}", this.scopeId, this.sPcTag, this.dPcTag, this.fltId);
        }

        /// <summary>
        /// Make DNs that could be parents of this MO
        /// </summary>
        public string MakePDn() {
            // Always returns the literal text "None", whatever the object's state.
            return string.Format("None");
        }
    }
}
#pragma warning restore 1591
