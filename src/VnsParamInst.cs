/*
 * Models one parameter instance object as XML attributes. Its writable string properties are
 * validated on set and tracked in the dirtyMask0 bitmask. Its read-only state is filled only by
 * LoadFromXml. LoadFromXml copies attributes straight into fields, keeps unknown or unparseable
 * ones in xtraProperty, and builds child objects through ClassFactory. WriteXml emits the
 * attributes back: all of them, or in Dirty mode only those whose mask bit is set, followed by the
 * children. The static AciPropertyMeta fields describe each attribute and are gathered into Meta,
 * whose rn pattern matches MakeRn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
/// <summary>
/// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/Definition[name='ManagedObject']"/>
/// </summary>
public class VnsParamInst : ManagedObject
{
    /// <summary>
    /// Creates a detached object with every field null or zero and no parent link.
    /// </summary>
    public VnsParamInst()
    {
    }

    /// <summary>
    /// Links both ways: the parent reference is stored first, then this object is registered among
    /// the parent's children. A null pMo fails with NullReferenceException at AddManagedObject,
    /// after SetParentManagedObject has already run with null.
    /// </summary>
    public VnsParamInst(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns all eleven bits of FLD_MASK0, so every Dirty-mode gate in WriteXml opens. That
    /// covers the four low bits read for dn, rn, status and extra properties, and the seven field
    /// bits from 16 to 1024.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = VnsParamInst.FLD_MASK0;
    }

    /// <summary>
    /// Holds the same three role names as the privilege list passed to Meta, but it is a separate
    /// array, so editing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy"};

    /// <summary>
    /// Field bits start at 16 because WriteXml reads bits 1, 2, 4 and 8 for dn, rn, status and
    /// extra properties. Each setter ORs in only its own bit.
    /// </summary>
    const uint FLD_MASK0_CARDINALITY = 16u;

    const uint FLD_MASK0_KEY = 32u;

    const uint FLD_MASK0_LOCKED = 64u;

    const uint FLD_MASK0_MANDATORY = 128u;

    const uint FLD_MASK0_NAME = 256u;

    const uint FLD_MASK0_VALIDATION = 512u;

    const uint FLD_MASK0_VALUE = 1024u;

    /// <summary>
    /// 2047 is 0x7FF, the OR of every bit from 1 to 1024, meaning the four low bits plus the seven
    /// field bits. MarkDirty assigns it whole.
    /// </summary>
    const uint FLD_MASK0 = 2047u;

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='Cardinality']"/>
    /// </summary>
    [RegularExpression("^(1|defaultValue|n|unspecified)$")]
    public string Cardinality
    {
        get
        {
            return this.cardinality;
        }

        set
        {
            // ValidateProperty checks value against the RegularExpression attribute and throws
            // ValidationException on a mismatch. This happens before the bit or the field changes,
            // so a rejected value leaves the object as it was. Matching is case-sensitive: "n"
            // passes and "N" throws. Null and empty pass, because RegularExpressionAttribute
            // treats them as valid.
            var context = new ValidationContext(this, null, null); context.MemberName = "Cardinality";
            Validator.ValidateProperty(value, context);
            // The bit is set even when the new value equals the old one, so reassigning the same
            // value still puts cardinality into Dirty output.
            dirtyMask0 |= VnsParamInst.FLD_MASK0_CARDINALITY;
            this.cardinality = value;
        }
    }

    string cardinality;

    /// <summary>
    /// The allowed-value list repeats the setter's regex alternatives. LoadFromXml checks neither,
    /// so a loaded value outside the list is kept as is.
    /// </summary>
    public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] {"1", "defaultValue", "n", "unspecified"}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='childAction']"/>
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }
    /// <summary>
    /// Assigned only from the childAction attribute in LoadFromXml. It has no setter and no mask
    /// bit, so it is written only with WriteXmlOption.All.
    /// </summary>
    string childAction;

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='ConfigIssues']"/>
    /// </summary>
    public string ConfigIssues
    {
        get
        {
            return this.configIssues;
        }
    }
    string configIssues;

    /// <summary>
    /// Accepts a comma-separated list: up to 65 listed values each followed by a comma, then at
    /// most one more, so at most 66 values. The empty string also matches, because both groups may
    /// repeat zero times.
    /// </summary>
    public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='ConfigSt']"/>
    /// </summary>
    public string ConfigSt
    {
        get
        {
            return this.configSt;
        }
    }
    string configSt;

    /// <summary>
    /// configSt is one of the five listed states and, like the other read-only fields, is set only
    /// by LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] {"0-4294967295"});

    /// <summary>
    /// dn is inherited rather than declared here. Its 0u and 256u arguments are the same pair given
    /// to the MetaItemDn, MonPolDn, Rn and SrcDn metas. Key, Validation and Value get 0u and 512u,
    /// matching their StringLength(512) attributes.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='faultCode']"/>
    /// </summary>
    public uint FaultCode
    {
        get
        {
            return this.faultCode;
        }
    }
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32. A non-numeric or out-of-range attribute throws, the field
    /// keeps its previous value, and the raw text goes to xtraProperty through the catch in
    /// LoadFromXml.
    /// </summary>
    uint faultCode;

    public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='faultMessage']"/>
    /// </summary>
    public string FaultMessage
    {
        get
        {
            return this.faultMessage;
        }
    }
    string faultMessage;

    public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='faultSeverity']"/>
    /// </summary>
    public string FaultSeverity
    {
        get
        {
            return this.faultSeverity;
        }
    }
    string faultSeverity;

    public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='key']"/>
    /// </summary>
    [StringLength(512, MinimumLength = 0)]
    public string Key
    {
        get
        {
            return this.key;
        }

        set
        {
            // StringLength(512, MinimumLength = 0) allows null, empty, and up to 512 characters. A
            // 513-character key throws ValidationException, and both the mask and the field stay
            // untouched.
            var context = new ValidationContext(this, null, null); context.MemberName = "Key";
            Validator.ValidateProperty(value, context);
            dirtyMask0 |= VnsParamInst.FLD_MASK0_KEY;
            this.key = value;
        }
    }

    string key;

    public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='LcOwn']"/>
    /// </summary>
    public string LcOwn
    {
        get
        {
            return this.lcOwn;
        }
    }
    string lcOwn;

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='locked']"/>
    /// </summary>
    [RegularExpression("^(defaultValue|false|no|true|yes)$")]
    public string Locked
    {
        get
        {
            return this.locked;
        }

        set
        {
            // Only the exact lowercase words defaultValue, false, no, true and yes pass. "True"
            // throws because the pattern is case-sensitive.
            var context = new ValidationContext(this, null, null); context.MemberName = "Locked";
            Validator.ValidateProperty(value, context);
            dirtyMask0 |= VnsParamInst.FLD_MASK0_LOCKED;
            this.locked = value;
        }
    }

    string locked;

    public static readonly AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='mandImp']"/>
    /// </summary>
    public string MandImp
    {
        get
        {
            return this.mandImp;
        }
    }
    string mandImp;

    public static readonly AciPropertyMeta MandImpMeta = new AciPropertyMeta("MandImp", "mandImp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "false", "notset", "true"}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='mandatory']"/>
    /// </summary>
    [RegularExpression("^(defaultValue|false|no|true|yes)$")]
    public string Mandatory
    {
        get
        {
            return this.mandatory;
        }

        set
        {
            // Validated independently of Locked with the same five words. "yes" and "true" are
            // stored as the distinct strings given; nothing here normalises one to the other.
            var context = new ValidationContext(this, null, null); context.MemberName = "Mandatory";
            Validator.ValidateProperty(value, context);
            dirtyMask0 |= VnsParamInst.FLD_MASK0_MANDATORY;
            this.mandatory = value;
        }
    }

    string mandatory;

    public static readonly AciPropertyMeta MandatoryMeta = new AciPropertyMeta("Mandatory", "mandatory", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='metaItemDn']"/>
    /// </summary>
    public string MetaItemDn
    {
        get
        {
            return this.metaItemDn;
        }
    }
    string metaItemDn;

    public static readonly AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='ModTs']"/>
    /// </summary>
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    string modTs;

    /// <summary>
    /// The pattern expects a four-digit year, a month 01–12, a day 00–31, a T, a 24-hour time, an
    /// optional three-digit fraction and an optional +hh:mm offset. "never" is listed as an allowed
    /// value outside that pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='monPolDn']"/>
    /// </summary>
    public string MonPolDn
    {
        get
        {
            return this.monPolDn;
        }
    }
    string monPolDn;

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='name']"/>
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
        get
        {
            return this.name;
        }

        set
        {
            // The value must be 1 to 64 characters from letters, digits, '-', '.', ':' and '_'.
            // "p1" passes and "p 1" throws. The empty string also passes, since
            // RegularExpressionAttribute accepts empty input. MakeRn reads this field, so renaming
            // changes its result, but the stored rn and dn are not updated here.
            var context = new ValidationContext(this, null, null); context.MemberName = "Name";
            Validator.ValidateProperty(value, context);
            dirtyMask0 |= VnsParamInst.FLD_MASK0_NAME;
            this.name = value;
        }
    }

    string name;

    /// <summary>
    /// Name is the only property with AccessType.Naming, and {name} is the placeholder in Meta's rn
    /// pattern "ParamInst-{name}".
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='SrcDn']"/>
    /// </summary>
    public string SrcDn
    {
        get
        {
            return this.srcDn;
        }
    }
    string srcDn;

    public static readonly AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// status is inherited. The pattern allows up to three comma-separated words from created,
    /// modified and deleted, such as "created,modified", and also matches the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='uid']"/>
    /// </summary>
    public ushort Uid
    {
        get
        {
            return this.uid;
        }
    }
    /// <summary>
    /// Being a ushort, it makes LoadFromXml's XmlConvert.ToUInt16 throw for a value such as
    /// "70000". The catch then keeps that text in xtraProperty, and the field keeps its previous
    /// value.
    /// </summary>
    ushort uid;

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='validation']"/>
    /// </summary>
    [StringLength(512, MinimumLength = 0)]
    public string Validation
    {
        get
        {
            return this.validation;
        }

        set
        {
            var context = new ValidationContext(this, null, null); context.MemberName = "Validation";
            Validator.ValidateProperty(value, context);
            dirtyMask0 |= VnsParamInst.FLD_MASK0_VALIDATION;
            this.validation = value;
        }
    }

    string validation;

    public static readonly AciPropertyMeta ValidationMeta = new AciPropertyMeta("Validation", "validation", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <exxternal file="../../mit/doc/vnsParamInst.xml" xmlns:xi="http://www.w3.org/2001/XInclude" xpath="/pkgDoc/byName/StructProperty[name='value']"/>
    /// </summary>
    [StringLength(512, MinimumLength = 0)]
    public string Value
    {
        get
        {
            return this.value;
        }

        set
        {
            var context = new ValidationContext(this, null, null); context.MemberName = "Value";
            Validator.ValidateProperty(value, context);
            dirtyMask0 |= VnsParamInst.FLD_MASK0_VALUE;
            // Inside the setter, value names the incoming parameter, so the field must be reached
            // as this.value. Writing value = value would assign the parameter to itself and leave
            // the field unchanged.
            this.value = value;
        }
    }

    string value;

    public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Appends mo to child, the same collection LoadFromXml fills. Unlike the parent-taking
    /// constructor, it sets no parent reference on mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    /// <include file="../../mit/doc/vnsParamInst.xml" path="/pkgDoc/byName/Meta"/>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses "vnsParamInst" as the element name, the same XML name passed as the second argument
        // of Meta.
        WriteXml(w, "vnsParamInst", option);
    }

    /// <include file="../../mit/doc/vnsParamInst.xml" path="/pkgDoc/byName/Meta"/>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode, an object that IsDirty reports as clean writes nothing at all: no
        // element, no attributes and none of its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        // Writable properties are gated by option != Dirty, so they appear for All and for any
        // other non-Dirty option. Read-only ones use option == All, so no mask bit brings them
        // into Dirty output. For example, with dirtyMask0 equal to 32 after a Key assignment,
        // Dirty output holds only key, followed by whatever the children write.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & VnsParamInst.FLD_MASK0_CARDINALITY) != 0)
        {
            // XmlWriter writes a null value as an empty attribute, so an unset field still appears
            // as cardinality="" in full output.
            w.WriteAttributeString("cardinality", this.cardinality);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("configIssues", this.configIssues);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("configSt", this.configSt);
        }
        // Bit 1 gates dn. Within this class only MarkDirty sets it, so dn appears in Dirty output
        // after MarkDirty or when inherited code sets the bit.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        // The typed faultCode is skipped when xtraProperty holds a "FaultCode" entry, which
        // LoadFromXml's catch can create when the attribute fails to parse. The kept raw text is
        // then written by the extra-property loop instead.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FaultCode"))
        {
            // XmlConvert.ToString writes culture-independent digits, so 0 becomes "0" with no
            // grouping or locale symbols.
            w.WriteAttributeString("faultCode", XmlConvert.ToString(this.faultCode));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("faultMessage", this.faultMessage);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("faultSeverity", this.faultSeverity);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & VnsParamInst.FLD_MASK0_KEY) != 0)
        {
            w.WriteAttributeString("key", this.key);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & VnsParamInst.FLD_MASK0_LOCKED) != 0)
        {
            w.WriteAttributeString("locked", this.locked);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mandImp", this.mandImp);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & VnsParamInst.FLD_MASK0_MANDATORY) != 0)
        {
            w.WriteAttributeString("mandatory", this.mandatory);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("metaItemDn", this.metaItemDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & VnsParamInst.FLD_MASK0_NAME) != 0)
        {
            w.WriteAttributeString("name", this.name);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
        {
            // When no rn is set but a dn is, the rn is everything after the last slash, because
            // the pattern strips up to the final '/'. For example, dn "uni/x/ParamInst-p1" yields
            // rn "ParamInst-p1".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("srcDn", this.srcDn);
        }
        // status is inherited and gated by bit 4, which no setter in this class sets; within this
        // class only MarkDirty includes it.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        // Follows the same skip rule as faultCode, for a uid that failed ToUInt16 and was kept
        // under "Uid".
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & VnsParamInst.FLD_MASK0_VALIDATION) != 0)
        {
            w.WriteAttributeString("validation", this.validation);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & VnsParamInst.FLD_MASK0_VALUE) != 0)
        {
            w.WriteAttributeString("value", this.value);
        }
        // All extra attributes share bit 8, so in Dirty mode either every xtraProperty entry is
        // written or none is. Each key passes through Utils.FirstCharLower before it becomes an
        // attribute name.
        if (option != WriteXmlOption.Dirty  || 0 != (dirtyMask0 & 0x08))
        {
            foreach (var entry in xtraProperty)
            {
                w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
            }
        }
        // Children are written inside this element after all attributes, because XmlWriter accepts
        // attributes only before child content. The same option is passed on, so Dirty filtering
        // also applies below this level.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }



    /// <include file="../../mit/doc/vnsParamInst.xml" path="/pkgDoc/byName/Meta"/>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop, because once MoveToNextAttribute positions the
        // reader on an attribute, IsEmptyElement reports false. Without this, an empty element
        // would fall into the child loop and read past its own end.
        bool isEmptyElement = r.IsEmptyElement;

        // The handle is stored on this object and later passed unchanged to every child's
        // LoadFromXml.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Attributes go straight into the fields and bypass the property setters. No
                // validation runs, and loading sets no field bit in dirtyMask0.
                switch (r.Name)
                {
                    case "cardinality":
                        this.cardinality = r.Value;
                        break;

                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "configIssues":
                        this.configIssues = r.Value;
                        break;

                    case "configSt":
                        this.configSt = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "faultCode":
                        this.faultCode = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "faultMessage":
                        this.faultMessage = r.Value;
                        break;

                    case "faultSeverity":
                        this.faultSeverity = r.Value;
                        break;

                    case "key":
                        this.key = r.Value;
                        break;

                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;

                    case "locked":
                        this.locked = r.Value;
                        break;

                    case "mandImp":
                        this.mandImp = r.Value;
                        break;

                    case "mandatory":
                        this.mandatory = r.Value;
                        break;

                    case "metaItemDn":
                        this.metaItemDn = r.Value;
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

                    case "rn":
                        // The fallback to dn works only if the dn attribute appeared earlier in
                        // the element. If rn is empty and dn follows it, rn stays empty here.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "srcDn":
                        this.srcDn = r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "validation":
                        this.validation = r.Value;
                        break;

                    case "value":
                        this.value = r.Value;
                        break;

                    default:
                        // Unrecognised attribute names are stored under Utils.FirstCharUpper of
                        // the name and written back by WriteXml. If Add throws, the catch below
                        // stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Any exception from the switch lands here, such as a faultCode that is not a
                // valid uint or a uid above 65535. The raw text is kept as an extra property and
                // the typed field keeps its previous value, so one bad attribute does not stop the
                // rest from loading.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if (isEmptyElement)
        {
            return;
        }

        // Reads up to this element's end tag, skipping text, whitespace and other non-element
        // nodes. Each child's LoadFromXml stops on the child's own end tag, and the next Read
        // moves past it. So the first EndElement seen here belongs to this element.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }

            // The element name selects the class through ClassFactory. The new object joins child
            // before its own attributes and children are loaded, and it receives the same handle.
            var mo = (AciBase) ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }

    /// <include file="../../mit/doc/vnsParamInst.xml" path="/pkgDoc/byName/Meta"/>
    public override string MakeRn()
    {
        // A name of "p1" gives "ParamInst-p1", and a null name gives "ParamInst-", since
        // string.Format renders null as empty. The result comes from the name field, not from the
        // stored rn.
        return string.Format("ParamInst-{0}", name);
    }

    /// <include file="../../mit/doc/vnsParamInst.xml" path="/pkgDoc/byName/Meta"/>
    public string MakePDn()
    {
        // Returns the literal text "None" on every call, regardless of the parent or dn.
        return string.Format("None");
    }


    /// <summary>
    /// Gathers the class metadata in one object. It holds the class and XML names, the rn pattern
    /// matching MakeRn, six allowed child class names, the same three privileges as
    /// AccessPrivilege, and the 22 property metas in alphabetical order. Static initialisers run in
    /// textual order, so this field must stay below the meta fields it lists; placed above them, it
    /// would capture nulls.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsParamInst", "vnsParamInst", "ParamInst-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsRsCfgToConn", "VnsRsCfgToVConn"}, new string[] {"admin", "nw-svc-device", "nw-svc-policy"}, new AciPropertyMeta[] {CardinalityMeta, ConfigIssuesMeta, ConfigStMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, LockedMeta, MandImpMeta, MandatoryMeta, MetaItemDnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SrcDnMeta, StatusMeta, UidMeta, ValidationMeta, ValueMeta});
}

}
