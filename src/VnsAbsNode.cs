/*
 * Holds one vnsAbsNode managed object. Static metadata describes its properties, allowed child
 * classes and privileges, and instance fields hold the attribute values. Writable properties check
 * input against a pattern and set a bit in dirtyMask0. WriteXml reads those bits so that a Dirty
 * write emits only changed attributes, plus whatever the mask marks for dn, rn, status and extras.
 * LoadFromXml fills the fields straight from the element's attributes, puts unknown or unparsable
 * ones into xtraProperty, then creates each nested element through ClassFactory and loads it
 * recursively. MakeRn derives the relative name from name, so name must be set before MakeRn is
 * called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Values loaded from XML go straight into the private fields, with no validation and no dirty
    /// bits; only the public setters validate a value and mark it as changed.
    /// </summary>
    public class VnsAbsNode : ManagedObject
    {
        public VnsAbsNode() { }
        /// <summary>
        /// Sets the parent link before registering with the parent, so the node already knows its
        /// parent by the time the parent holds it.
        /// </summary>
        public VnsAbsNode(ManagedObject pMo)
        {
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Appends without checking for duplicates, and without checking whether the child's class
        /// is in Meta's list of child classes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Sets all nine bits of FLD_MASK0, 0x1 through 0x100, so the next Dirty write emits dn,
        /// rn, status, the extra properties and every settable field.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// Accepts a comma-separated list of issue codes: up to 65 codes that are each followed by
        /// a comma, then at most one more code, so 66 at most. For example,
        /// "missing-ldev,missing-bd" matches as one repeat plus the trailing code.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues",
            "configIssues", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// A read-only state that is limited to the five listed values instead of a pattern.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt",
            "configSt", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Allows 0 to 128 characters taken from the listed punctuation, letters and digits; the
        /// Descr setter checks the same set, anchored at both ends.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
            "descr", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Read-only. LoadFromXml and WriteXml use the inherited dn field, and rn can be derived
        /// from it.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
            "dn", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x0, 0x100,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// One of three values; the FuncType setter enforces the same set through an anchored
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta FuncTypeMeta = new AciPropertyMeta("FuncType",
            "funcType", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            null,
            new string[] {"GoThrough", "GoTo", "defaultValue"},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
            "lcOwn", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// A timestamp with a four-digit year, a month from 01 to 12, a two-digit day, an hour from
        /// 00 to 23, minutes and seconds, an optional three-digit fraction and an optional +hh:mm
        /// offset. The word "never" is also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
            "monPolDn", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x0, 0x100,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The naming property: 1 to 64 letters, digits, hyphens, dots, colons or underscores.
        /// MakeRn builds the relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
            "name", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null, null,
            @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Uses the same character set and 128-character limit as Descr.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey",
            "ownerKey", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Uses the same character set as OwnerKey but allows at most 64 characters.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag",
            "ownerTag", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Read-only. When the rn attribute is empty, WriteXml and LoadFromXml derive it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
            "rn", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x0, 0x100,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta ShareEncapMeta = new AciPropertyMeta("ShareEncap",
            "shareEncap", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {"defaultValue", "false", "no", "true", "yes"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Up to three of created, modified or deleted, separated by commas; for example
        /// "created,modified" matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Typed as ushort, so LoadFromXml parses it with XmlConvert.ToUInt16, which only accepts 0
        /// to 65535.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid",
            "uid", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta UnkMacUcastActMeta = new AciPropertyMeta("UnkMacUcastAct",
            "unkMacUcastAct", typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {"defaultValue", "flood", "proxy"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Ties the class name, the XML element name vnsAbsNode and the relative-name pattern
        /// AbsNode-{name} to the allowed child class names, the two access privileges and the
        /// sixteen property descriptors, listed in declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsNode",
            "vnsAbsNode",
            "AbsNode-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[] {"FaultCounts","FaultDelegate","HealthInst","VnsAbsDevCfg","VnsAbsFuncCfg","VnsAbsFuncConn","VnsAbsGrpCfg","VnsDevCfgInst","VnsFuncCfgInst","VnsGrpCfgInst","VnsLDevHint","VnsRsDefaultScopeToTerm","VnsRsNodeToAbsFuncProf","VnsRsNodeToMFunc","VnsRtNodeInstMeta"},
            new string[] {"admin", "nw-svc-policy"},
            new AciPropertyMeta[] { ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, FuncTypeMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, ShareEncapMeta, StatusMeta, UidMeta, UnkMacUcastActMeta }
        );

        /// <summary>
        /// A separate public array that holds the same two privileges as Meta; changing one array
        /// does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-policy" };

#region Property
        /// <summary>
        /// Read-only properties like this one have no setter, so only LoadFromXml fills them, and
        /// WriteXml emits them only with the All option.
        /// </summary>
        private string configIssues;
        public string ConfigIssues { get { return this.configIssues; } }

        private string configSt;
        public string ConfigSt { get { return this.configSt; } }

        private string descr;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { get { return this.descr; }
        // Validator.ValidateProperty checks the RegularExpression attribute above and throws a
        // ValidationException on a mismatch before the dirty bit or the field changes. A rejected
        // value therefore leaves both as they were.
        set 
        {System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName= "Descr"}) ;
        dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; } }

        private string funcType;
        [RegularExpression(@"^(GoThrough|GoTo|defaultValue)$")]
        public string FuncType { get { return this.funcType; }
        set 
        {System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName= "FuncType"}) ;
        // Sets bit 0x20, so a Dirty write includes funcType.
        dirtyMask0 |= FLD_MASK0_FUNCTYPE; this.funcType = value; } }
        private string lcOwn;
        public string LcOwn { get { return this.lcOwn; } }

        private string modTs;
        public string ModTs { get { return this.modTs; } }

        private string monPolDn;
        public string MonPolDn { get { return this.monPolDn; } }

        private string name;
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { get { return this.name; }
        set 
        {System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName= "Name"}) ;
        // Changing the name here changes what MakeRn returns, but it does not update the dn or rn
        // fields.
        dirtyMask0 |= FLD_MASK0_NAME; this.name = value; } }
        private string ownerKey;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { get { return this.ownerKey; }
        set 
        {System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName= "OwnerKey"}) ;
        // The setters for OwnerKey and OwnerTag follow the same order: validate, then set the bit,
        // then store the value.
        dirtyMask0 |= FLD_MASK0_OWNERKEY; this.ownerKey = value; } }
        private string ownerTag;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { get { return this.ownerTag; }
        set 
        {System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName= "OwnerTag"}) ;
        dirtyMask0 |= FLD_MASK0_OWNERTAG; this.ownerTag = value; } }

        private string shareEncap;
        public string ShareEncap { get { return this.shareEncap; } }

        private ushort uid;
        /// <summary>
        /// Stays 0 until LoadFromXml reads a uid attribute that parses.
        /// </summary>
        public ushort Uid { get { return this.uid; } }

        private string unkMacUcastAct;
        public string UnkMacUcastAct { get { return this.unkMacUcastAct; } }

        /// <summary>
        /// Filled only by LoadFromXml and written only with the All option.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        private string childAction;
        #endregion Property

        #region Bitmask Fields
        /// <summary>
        /// WriteXml uses bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 for dn, rn, status and the extra
        /// properties; these constants take the next five bits for the settable fields.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_FUNCTYPE = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_OWNERKEY = 0x80u;
        private const uint FLD_MASK0_OWNERTAG = 0x100u;
        /// <summary>
        /// 0x1ff is the nine low bits, 0x1 through 0x100, which is every bit this class checks.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ffu;
        #endregion Bitmask Fields

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Uses vnsAbsNode as the element name; the other overload writes the same attributes under
        /// any element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsAbsNode", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changes writes nothing at all: no element and none
            // of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only fields are written only with All. Settable ones, together with dn, rn and
            // status, are written under any option except Dirty, and under Dirty only when their
            // bit is set.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("configIssues", this.configIssues); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("configSt", this.configSt); }

            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))) { w.WriteAttributeString("descr", this.descr); }

            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x1u) != 0))) { w.WriteAttributeString("dn", this.dn); }

            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_FUNCTYPE) != 0))) { w.WriteAttributeString("funcType", this.funcType); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }

            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))) { w.WriteAttributeString("name", this.name); }

            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))) { w.WriteAttributeString("ownerKey", this.ownerKey); }

            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))) { w.WriteAttributeString("ownerTag", this.ownerTag); }

            // When rn is empty but dn is not, the regex removes everything up to the last slash
            // that lies outside square brackets. The balancing group d counts open brackets, and
            // the final slash only matches once d is empty. For example, "uni/tn-a/rsx-[uni/x]"
            // gives "rsx-[uni/x]", because the slash inside the brackets is skipped.
            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x2u) != 0))) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("shareEncap", this.shareEncap); }

            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x4u) != 0))) { w.WriteAttributeString("status", this.status); }

            // If the uid attribute failed to parse on load, its raw text sits in xtraProperty
            // under "Uid". It is then written by the loop below instead, so the attribute is not
            // emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); }

            if (option == WriteXmlOption.All) { w.WriteAttributeString("unkMacUcastAct", this.unkMacUcastAct); }

            // Extra attributes are stored with an upper-case first letter. Writing them through
            // Utils.FirstCharLower mirrors the FirstCharUpper used when loading.
            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x8u) != 0)))
            {
                foreach (string xtraPropKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), this.xtraProperty[xtraPropKey]);
                }
            }
            // Children are written inside this element after all of its attributes, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because afterwards the reader is positioned on
            // an attribute rather than on the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each known attribute goes straight into its field, bypassing the setters, so loading
            // neither validates values nor sets dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                    case "childAction": this.childAction = r.Value; break;
                    case "configIssues": this.configIssues = r.Value; break;
                    case "configSt": this.configSt = r.Value; break;
                    case "descr": this.descr = r.Value; break;
                    case "dn": this.dn = r.Value; break;
                    case "funcType": this.funcType = r.Value; break;
                    case "lcOwn": this.lcOwn = r.Value; break;
                    case "modTs": this.modTs = r.Value; break;
                    case "monPolDn": this.monPolDn = r.Value; break;
                    case "name": this.name = r.Value; break;
                    case "ownerKey": this.ownerKey = r.Value; break;
                    case "ownerTag": this.ownerTag = r.Value; break;
                    // Uses the same dn-based derivation as WriteXml whenever the rn attribute is
                    // empty. This only works if dn was read earlier among the attributes.
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "shareEncap": this.shareEncap = r.Value; break;
                    case "status": this.status = r.Value; break;
                    // A non-numeric value, or one above 65535, throws here and is caught below.
                    case "uid": this.uid = XmlConvert.ToUInt16(r.Value); break;
                    case "unkMacUcastAct": this.unkMacUcastAct = r.Value; break;

                    // Dictionary.Add throws if the same key is already present; the catch then
                    // overwrites it, so the last duplicate wins.
                    default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                // Any failure in the switch stores the raw value as an extra property. For
                // example, uid="70000" becomes xtraProperty["Uid"] = "70000", and uid keeps its
                // previous value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading on would consume the siblings
            // that follow it.
            if (empty) return;
            while (r.Read())
            {
                // The first end tag met ends the loop. This is this element's own end tag only if
                // each child's LoadFromXml has consumed everything up to its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class to create. The child is added before it
                // loads, so child order follows document order.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Follows Meta's AbsNode-{name} pattern, so a name of "N1" gives "AbsNode-N1". A null name
        /// gives "AbsNode-".
        /// </summary>
        public override string MakeRn()
	    {
		   return string.Format("AbsNode-{0}", name);
	    }

        /// <summary>
        /// Always returns the literal "None"; string.Format with no arguments returns the format
        /// string unchanged.
        /// </summary>
        public string MakePDn()
        {
             return string.Format("None");
        }
    }
}
