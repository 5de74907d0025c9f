/*
 * Models one vnsAbsFolder object as a ManagedObject. Typed fields mirror its XML attributes:
 * writable properties check input through DataAnnotations and set a bit in dirtyMask0, while
 * read-only values arrive only from LoadFromXml. LoadFromXml fills the fields from an element's
 * attributes, keeps unknown or unparsable attributes in xtraProperty, then creates and recursively
 * loads child objects through ClassFactory. WriteXml writes the same attributes back, choosing
 * each one by WriteXmlOption and the dirty bits, so a Dirty write sends only the changed writable
 * attributes. The static AciPropertyMeta and AciMoMeta fields describe the same attributes with
 * their patterns, allowed values and access kinds.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Objects are named by Name: MakeRn and the rn pattern in Meta both build absFolder-{name}.
    /// </summary>
    public class VnsAbsFolder: ManagedObject 
    {

        /// <summary>
        /// Attribute values are kept as raw strings, except faultCode (uint) and uid (ushort);
        /// setters or LoadFromXml fill them, and unset ones stay null or zero.
        /// </summary>
        private string cardinality;
        private string childAction;
        private string configIssues;
        private string configSt;
        private string devCtxLbl;
        private uint faultCode;
        private string faultMessage;
        private string faultSeverity;
        private string key;
        private string lcOwn;
        private string locked;
        private string metaItemDn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string scopedBy;
        private string srcDn;
        private ushort uid;

        public VnsAbsFolder() : base() {}

        /// <summary>
        /// Links in both directions: the parent is recorded first, then this object is added to the
        /// parent. pMo is dereferenced, so passing null throws.
        /// </summary>
        public VnsAbsFolder(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Bits 4 to 9 mark this class's writable attributes. WriteXml tests bits 0 to 3 by literal
        /// value for dn (1), rn (2), status (4) and the extra properties (8). FLD_MASK0 = 0x3FF
        /// covers all ten bits, 0 through 9.
        /// </summary>
        private const uint FLD_MASK0_CARDINALITY = 1U << 4;
        private const uint FLD_MASK0_DEVCTXLBL = 1U << 5;
        private const uint FLD_MASK0_KEY = 1U << 6;
        private const uint FLD_MASK0_LOCKED = 1U << 7;
        private const uint FLD_MASK0_NAME = 1U << 8;
        private const uint FLD_MASK0_SCOPEDBY = 1U << 9;
        private const uint FLD_MASK0 = 0x3FFU;

        /// <summary>
        /// Assigns the full mask instead of OR-ing, so the next Dirty write sends every writable
        /// attribute plus dn, rn, status and the extra properties, as if each had been set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Validation runs before the bit and field change, so a value other than 1, defaultValue,
        /// n or unspecified throws ValidationException and leaves the object unchanged.
        /// RegularExpressionAttribute accepts null and empty strings, so those pass.
        /// </summary>
        [RegularExpression(@"^(1|defaultValue|n|unspecified)$")]
        public string Cardinality
        {
            get
            {
                return cardinality;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Cardinality" });
                dirtyMask0 |= FLD_MASK0_CARDINALITY;
                cardinality = value;
            }
        }

        /// <summary>
        /// Has no setter; its value comes only from LoadFromXml and is written back only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// This and the other properties without setters change only through LoadFromXml, and
        /// WriteXml never emits them in a Dirty write.
        /// </summary>
        public string ConfigIssues
        {
            get
            {
                return configIssues;
            }
        }

        public string ConfigSt
        {
            get
            {
                return configSt;
            }
        }

        /// <summary>
        /// StringLength allows 0 to 512 characters, matching DevCtxLblMeta. A 513-character value
        /// throws before the field changes. StringLengthAttribute lets null pass.
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string DevCtxLbl
        {
            get
            {
                return devCtxLbl;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DevCtxLbl" });
                dirtyMask0 |= FLD_MASK0_DEVCTXLBL;
                devCtxLbl = value;
            }
        }

        /// <summary>
        /// Stays 0 when the loaded faultCode text does not parse as a uint, because the raw text
        /// then goes to xtraProperty instead.
        /// </summary>
        public uint FaultCode
        {
            get
            {
                return faultCode;
            }
        }

        public string FaultMessage
        {
            get
            {
                return faultMessage;
            }
        }

        public string FaultSeverity
        {
            get
            {
                return faultSeverity;
            }
        }

        /// <summary>
        /// Same 0 to 512 character limit as KeyMeta. A rejected value neither sets the dirty bit
        /// nor changes the field.
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Key" });
                dirtyMask0 |= FLD_MASK0_KEY;
                key = value;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// Only the five listed words pass. For example, "on" throws and the previous value
        /// remains.
        /// </summary>
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string Locked
        {
            get
            {
                return locked;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Locked" });
                dirtyMask0 |= FLD_MASK0_LOCKED;
                locked = value;
            }
        }

        public string MetaItemDn
        {
            get
            {
                return metaItemDn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        /// <summary>
        /// Allows 1 to 64 letters, digits, hyphens, dots, colons or underscores. A value such as
        /// "a/b" throws. This keeps "/" out of the name that MakeRn places at the end of a dn,
        /// where the rn regex splits on slashes.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Only ap, bd, defaultValue, epg, none or tenant pass, matching the list in ScopedByMeta.
        /// </summary>
        [RegularExpression(@"^(ap|bd|defaultValue|epg|none|tenant)$")]
        public string ScopedBy
        {
            get
            {
                return scopedBy;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ScopedBy" });
                dirtyMask0 |= FLD_MASK0_SCOPEDBY;
                scopedBy = value;
            }
        }

        public string SrcDn
        {
            get
            {
                return srcDn;
            }
        }

        /// <summary>
        /// Stays 0 when the loaded uid text does not fit a ushort; for example "70000" goes to
        /// xtraProperty as Uid.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Lists the same three privileges that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = {
            @"admin",
            @"nw-svc-device",
            @"nw-svc-policy",
        };

        /// <summary>
        /// Unlike the constructor that takes a parent, this only appends to the child list and
        /// records no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses vnsAbsFolder as the element name, the same name given as the second argument to
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsAbsFolder", option);
        }

        /// <summary>
        /// Writable attributes are written unless the option is Dirty, and in a Dirty write only
        /// when their bit is set. Read-only attributes are written only under All. Attributes
        /// follow a fixed alphabetical order, and children follow them inside the same element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object produces no element at all, not even an empty
            // one.
            if (WriteXmlOption.Dirty == option && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_CARDINALITY) != 0)
            {
                w.WriteAttributeString("cardinality", cardinality);
            }

            // Read-only attributes are left out for every option except All, so the XML carries
            // only values the object may send back.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("configIssues", configIssues);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("configSt", configSt);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_DEVCTXLBL) != 0)
            {
                w.WriteAttributeString("devCtxLbl", devCtxLbl);
            }
            // dn has no constant of its own; bit 0 (value 1) stands for it.
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // When faultCode failed to parse on load, its raw text sits in xtraProperty under
            // FaultCode, and the loop below writes it as faultCode. Skipping here means the
            // attribute is written only once.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("FaultCode"))
            {
                w.WriteAttributeString("faultCode", System.Xml.XmlConvert.ToString(faultCode));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("faultMessage", faultMessage);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("faultSeverity", faultSeverity);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_KEY) != 0)
            {
                w.WriteAttributeString("key", key);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_LOCKED) != 0)
            {
                w.WriteAttributeString("locked", locked);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("metaItemDn", metaItemDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 2) != 0)
            {
                // When rn is empty but dn is set, rn is taken from dn and not stored. The regex
                // removes everything up to the last "/" that lies outside square brackets. For
                // example, uni/tn-a/absFolder-f1 gives absFolder-f1, and uni/x/y-[p/q] gives
                // y-[p/q].
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_SCOPEDBY) != 0)
            {
                w.WriteAttributeString("scopedBy", scopedBy);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("srcDn", srcDn);
            }
            // status is guarded by bit 2 (value 4).
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Bit 3 (value 8) covers all extra properties together. Keys are stored capitalized
            // and written back with the first letter lowered, so FaultCode becomes faultCode.
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 8) != 0)
            {
                foreach(var key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children are written before WriteEndElement, so they nest inside this element with
            // the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element first, then, unless the element is empty,
        /// its child elements up to the matching end tag. A non-null handle is passed down to each
        /// child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader is positioned on an attribute node.
            bool mIsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try
                {
                    switch(r.Name)
                    {
                        case "cardinality": cardinality = r.Value; break;
                        case "childAction": childAction = r.Value; break;
                        case "configIssues": configIssues = r.Value; break;
                        case "configSt": configSt = r.Value; break;
                        case "devCtxLbl": devCtxLbl = r.Value; break;
                        case "dn": dn = r.Value; break;
                        // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or "4294967296".
                        // The catch then stores the raw text under FaultCode, and faultCode keeps
                        // its previous value.
                        case "faultCode": faultCode =  System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "faultMessage": faultMessage = r.Value; break;
                        case "faultSeverity": faultSeverity = r.Value; break;
                        case "key": key = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "locked": locked = r.Value; break;
                        case "metaItemDn": metaItemDn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "name": name = r.Value; break;
                        // Takes dn into account only if dn was read earlier in attribute order. If
                        // rn comes first, or dn is absent, an empty rn stays empty.
                        case "rn": rn = (String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "scopedBy": scopedBy = r.Value; break;
                        case "srcDn": srcDn = r.Value; break;
                        case "status": status = r.Value; break;
                        case "uid": uid =  System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        // Unknown attributes are kept under a capitalized key, so WriteXml can
                        // write them back. Add throws on a duplicate key, and the catch below then
                        // overwrites the entry, so the last value wins.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
                    }

                }
                catch (Exception)
                {
                    // Uses the indexer, which inserts or replaces, so it cannot throw on a
                    // duplicate key the way Add does.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An element such as <vnsAbsFolder/> has no children and no end tag, so reading on
            // would run into the next sibling's content.
            if(mIsEmptyElement) return;
            // Each child's LoadFromXml consumes the child's own end tag. The first EndElement seen
            // here therefore belongs to this element.
            while(r.Read())
            {
                 if(r.NodeType == XmlNodeType.EndElement) return;
                 // Text, whitespace and comment nodes between children are skipped.
                 if (r.NodeType != XmlNodeType.Element) continue;
                 // The element name chooses the class. The cast throws if the created object is
                 // not an AciBase, and nothing here catches it.
                 AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                 this.child.Add(child);
                 child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For Name f1 this gives absFolder-f1; with a null Name it gives absFolder- with nothing
        /// after the dash.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("absFolder-{0}", name);
        }

        /// <summary>
        /// Returns the fixed text None for every instance; Format with no arguments returns its
        /// text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Each entry restates one attribute: property name, XML name, type, access kind, and where
        /// given, length bounds, pattern and allowed values. The allowed lists match the regular
        /// expressions on the setters, and the 0 to 512 bounds match the StringLength attributes.
        /// </summary>
        public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1", "defaultValue", "n", "unspecified" }, new string[] { @"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 66 issue codes: 0 to 65 codes each
        /// followed by a comma, then one optional code. For example, missing-bd,invalid-ldev
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}" , new string[] {  } , new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "none" }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta DevCtxLblMeta = new AciPropertyMeta("DevCtxLbl", "devCtxLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 512, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 512, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cleared", "critical", "defaultValue", "info", "major", "minor", "warning" }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 512, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp: four-digit year, month, day, a T, then hours, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        /// <summary>
        /// Marked as Naming rather than ReadWrite, matching its role in MakeRn. Its pattern is the
        /// setter's pattern without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  } , new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta ScopedByMeta = new AciPropertyMeta("ScopedBy", "scopedBy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "ap", "bd", "defaultValue", "epg", "none", "tenant" }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted. The
        /// status field is read in LoadFromXml and written under dirty bit 2.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295"});

        /// <summary>
        /// Brings together the class and XML names, the rn pattern absFolder-{name}, a list of
        /// class names that includes VnsAbsFolder itself, the three privileges of AccessPrivilege,
        /// and all twenty property metas in the same order WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsFolder", "vnsAbsFolder", "absFolder-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { @"FaultCounts", @"FaultDelegate", @"FaultInst", @"HealthInst", @"VnsAbsCfgRel", @"VnsAbsFolder", @"VnsAbsParam", @"VnsRsCfgToConn", @"VnsRsCfgToVConn", @"VnsRsScopeToTerm" }, new string[] { @"admin", @"nw-svc-device", @"nw-svc-policy" }, new AciPropertyMeta[] { CardinalityMeta, ConfigIssuesMeta, ConfigStMeta, DevCtxLblMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, LockedMeta, MetaItemDnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, ScopedByMeta, SrcDnMeta, StatusMeta, UidMeta } );

    }
}
