/*
 * Defines a device parameter object that carries a name, a key and a value, and converts between
 * its fields and a `vnsDevParam` XML element. `LoadFromXml` fills every field from the element's
 * attributes, keeps unknown or unparsable attributes as extra properties, and builds child objects
 * from nested elements. `WriteXml` writes those attributes back out, either all of them or, in
 * dirty mode, only the ones whose bit is set in the inherited dirty mask. The `Key`, `Name` and
 * `Value` setters validate their input and set that mask, and static metadata describes each
 * property's limits and the naming template.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Calranex.Aci {
    public class VnsDevParam : ManagedObject {

        /// <summary>
        /// Only `key`, `name` and `value` have public setters; every other field here is filled
        /// only by `LoadFromXml` and is exposed read-only.
        /// </summary>
        private string childAction;
        private string configIssues;
        private string configSt;
        private uint faultCode;
        private string faultMessage;
        private string faultSeverity;
        private string key;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private ushort uid;
        private string value;
        /// <summary>
        /// Each dirty bit selects one attribute for a dirty write: 0x1 dn, 0x2 rn, 0x4 status, 0x8
        /// extra properties, then 0x10 key, 0x20 name and 0x40 value. 0x7f is all seven bits
        /// together.
        /// </summary>
        private const uint FLD_MASK0 = 0x7fU;
        private const uint FLD_MASK0_KEY = 0x10U;
        private const uint FLD_MASK0_NAME = 0x20U;
        private const uint FLD_MASK0_VALUE = 0x40U;
        /// <summary>
        /// These are the same two privileges listed in the class metadata at the end of the file.
        /// </summary>
        public static string[] AccessPrivilege = new String[] {
            "admin",
            "nw-svc-device"};

#region constructors
        public VnsDevParam() {}
        /// <summary>
        /// Attaches the new object to `pMo` in both directions: it records `pMo` as its parent and
        /// adds itself to `pMo`'s children.
        /// </summary>
        public VnsDevParam(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
#endregion
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so every writable attribute is flagged and a
        /// later dirty write emits dn, rn, status, extras, key, name and value.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
#region Properties
        /// <summary>
        /// Has no public getter; its value is still written as the `childAction` attribute in a
        /// full write.
        /// </summary>
        protected internal string ChildAction {
            get {
                 return childAction;
            }
        }
        public string ConfigIssues {
            get {
                return configIssues;
            }
        }
        public string ConfigSt {
            get {
                return configSt;
            }
        }
        public uint FaultCode {
            get {
                return faultCode;
            }
        }
        public string FaultMessage {
            get {
                return faultMessage;
            }
        }
        public string FaultSeverity {
            get {
                return faultSeverity;
            }
        }
        /// <summary>
        /// `StringLengthAttribute` treats null as valid, so a null key passes this check. A
        /// non-null key must be 1 to 512 characters.
        /// </summary>
        [StringLength(512, MinimumLength=1)]
        public string Key {
            get {
                return key;
            }

            set { 
                // `ValidateProperty` throws a `ValidationException` before the dirty bit or the
                // field changes, so a rejected value leaves the object as it was.
                Validator.ValidateProperty(value, 
                    new ValidationContext(this, null, null) { MemberName = "Key" });
                dirtyMask0 |= FLD_MASK0_KEY;
                this.key = value;
            }

        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        /// <summary>
        /// The pattern is anchored, so the whole name must be 1–64 letters, digits, '-', '.', ':'
        /// or '_'. `RegularExpressionAttribute` skips null and empty strings, so those pass this
        /// check.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }

            set { 
                Validator.ValidateProperty(value, 
                    new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }

        }
        public ushort Uid {
            get {
                return uid;
            }
        }
        /// <summary>
        /// A minimum length of 0 lets an empty string through, unlike `Key`.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string Value {
            get {
                return value;
            }

            set { 
                // Inside this setter the implicit `value` parameter hides the field of the same
                // name, so the field must be written as `this.value`.
                Validator.ValidateProperty(value, 
                    new ValidationContext(this, null, null) { MemberName = "Value" });
                dirtyMask0 |= FLD_MASK0_VALUE;
                this.value = value;
            }

        }
#endregion

#region child Add
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
#endregion

#region Xml Serialize
        /// <summary>
        /// Supplies the element name `vnsDevParam` and passes the work to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsDevParam", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A dirty write of an object with no changes emits nothing at all, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // The read-only attributes are emitted only when `option` equals the enum's zero
            // value. A dirty write never includes them.
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("configIssues", configIssues);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("configSt", configSt);
            }
            // Dirty mode writes `dn` only when bit 0x1 is set; any other mode always writes it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            // If `faultCode` failed to parse on load, its raw text sits in the extra properties
            // under "FaultCode" and the loop below writes it as "faultCode". Skipping it here
            // keeps the attribute from appearing twice.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("FaultCode")) {
                w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("faultMessage", faultMessage);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("faultSeverity", faultSeverity);
            }
            // The key, name and value attributes each follow their own setter bit, so a dirty
            // write after setting only `Name` sends dn only if bit 0x1 is also set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_KEY) != 0) {
                w.WriteAttributeString("key", key);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            // When `rn` is empty but `dn` is not, the rn is taken from `dn`. The regex removes
            // everything up to the last '/' that is outside square brackets:
            // "uni/tn-a/devParam-x-key-y" gives "devParam-x-key-y", and "uni/[a/b]/z" gives "z". A
            // `dn` with no such '/' is written unchanged.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) {
                w.WriteAttributeString("status", status);
            }
            // Same guard as for `faultCode`: a `uid` that failed to parse is written only once,
            // from the extra properties.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VALUE) != 0) {
                w.WriteAttributeString("value", value);
            }
            // Extra property names are stored with a capital first letter and written with a
            // lower-case one, which gives back the attribute name read in. In dirty mode they are
            // written only when bit 0x8 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) {
                foreach (var prop in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children are written inside this element, so this call must come before
            // `WriteEndElement`.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on the `vnsDevParam` start element. It reads that element's
        /// attributes, then its child elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because `IsEmptyElement` describes the element
            // node and is false once the reader is on an attribute.
            var empty = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                            this.dn = r.Value;
                            break;
                        case "faultCode":
                            // `XmlConvert.ToUInt32` throws on text that is not a number in range,
                            // and the catch below then keeps the raw text.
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
                            // An empty `rn` attribute is derived from `dn` with the same
                            // bracket-aware regex as in `WriteXml`. This works only if `dn` was
                            // read first; otherwise the empty value is kept.
                            this.rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A value above 65535 or a non-number throws here, for example "70000"
                            // overflowing `ushort`, and the raw text goes to the extra properties.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "value":
                            this.value = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a capitalized name so `WriteXml`
                            // can send them back out.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any failure in a case, whether a bad number or an `Add` that throws, stores
                    // the raw attribute text under the capitalized name, using the indexer so an
                    // existing entry is replaced.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no children or end tag to consume. Reading further would
            // run past it into the following nodes.
            if (empty)
                return;
            // Stops at the first end tag, which is this element's own end tag after each child has
            // read through its own. Text and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                 // Each child object is created from its element name and then loads itself from
                 // the same reader, which is where that child's subtree is consumed.
                 AciBase cc = ClassFactory.CreateObject(r.Name);
                child.Add(cc);
                cc.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from the two naming properties: `Name` "ip" and `Key` "addr" give
        /// "devParam-ip-key-addr". A null property becomes an empty piece of the string.
        /// </summary>
        public override string MakeRn() {
            return string.Format(CultureInfo.InvariantCulture, "devParam-{0}-key-{1}", Name, Key);
        }
        /// <summary>
        /// Always returns the literal text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format(CultureInfo.InvariantCulture, "{0}", "None");
        }
#endregion

#region MetaData
        /// <summary>
        /// `configIssues` is a comma-separated list of the listed codes. The pattern allows up to
        /// 65 entries that end in a comma plus one final entry, so at most 66 codes in all.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}",  new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The two numbers give the length bounds, 0 to 256 characters for `dn` here and 0 to 512
        /// for `faultMessage` and `value` below. Properties without bounds pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"}, new string[] { "0-4294967295" });
        /// <summary>
        /// `Key` and `Name` are marked Naming because both go into the rn template of the class
        /// metadata below.
        /// </summary>
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// `modTs` must be a date and time of the form year-month-dayThour:minute:second, with
        /// optional milliseconds and an optional +hh:mm offset, or one of the listed words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The template "devParam-{name}-key-{key}" matches what `MakeRn` builds. The first string
        /// array lists the child class names and the second the access privileges.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevParam", "vnsDevParam", "devParam-{name}-key-{key}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[] {"admin", "nw-svc-device"}, new AciPropertyMeta[]{ ConfigIssuesMeta, ConfigStMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta, ValueMeta});
#endregion
    }
}
