/*
 * Maps one vnsLDevIf managed object between XML and a typed C# object, keyed by its ldev value.
 * LoadFromXml fills the fields from an element's attributes, keeps unknown or unparsable ones in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml emits them again, either
 * in full or, in Dirty mode, only the attributes whose bits are set in dirtyMask0. The three
 * setters and MarkDirty set those bits, and the static Meta descriptors record each property's
 * access type, limits and patterns. MakeRn builds the relative name from ldev.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// LDevIf class.
    /// </summary>
    public class VnsLDevIf : ManagedObject
    {
        /// <summary>
        /// Only description, ldev and name have setters; every other field here gets its value only
        /// from LoadFromXml, and WriteXml emits those fields only in All mode.
        /// </summary>
        private string childAction = null;
        private string configIssues;
        private string configSt;
        private string description = null;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 in LoadFromXml; text that does not parse leaves this
        /// field as it was and goes to xtraProperty under "FaultCode" instead.
        /// </summary>
        private uint faultCode;
        private string faultMessage;
        private string faultSeverity;
        private string lcOwn;
        private string ldev = null;
        private string modTs;
        private string monPolDn;
        private string name = null;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 load into the field; anything else
        /// is kept in xtraProperty under "Uid".
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits of dirtyMask0 owned by this class. WriteXml tests 0x1 to 0x8 for dn, rn, status and
        /// the extra properties, and 0x10, 0x20 and 0x40 for description, ldev and name. FLD_MASK0
        /// is all seven: 0x01|0x02|0x04|0x08|0x10|0x20|0x40 = 0x7f.
        /// </summary>
        const uint FLD_MASK0_DESCRIPTION = 0x10u;
        const uint FLD_MASK0_LDEV = 0x20u;
        const uint FLD_MASK0_NAME = 0x40u;
        const uint FLD_MASK0 = 0x7fu;
        /// <summary>
        /// The same three privilege names that Meta lists as access privileges.
        /// </summary>
        public static String[] AccessPrivilege = {
            "admin", 
            "nw-svc-device", 
            "nw-svc-devshare"
        };
        public VnsLDevIf()
            : base()
        {
        }

        /// <summary>
        /// Links the new object to pMo both ways: records pMo as its parent and adds itself to
        /// pMo's managed objects. pMo is dereferenced, so it cannot be null.
        /// </summary>
        public VnsLDevIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also sets ldev, the naming value that MakeRn uses. It is assigned straight to the field,
        /// so unlike the Ldev setter it sets no dirty bit, and a Dirty write includes ldev only
        /// once the setter or MarkDirty has set bit 0x20.
        /// </summary>
        public VnsLDevIf(ManagedObject pMo, string ldev)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.ldev = ldev;
        }


        /// <summary>
        /// Mark all of our attributes as Dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so the mask becomes exactly 0x7f. The next Dirty write then
            // emits description, dn, ldev, name, rn, status and the extra properties, but still
            // none of the read-only fields, which WriteXml writes only in All mode.
            dirtyMask0 = FLD_MASK0;
        }

        #region PropertiesClassesand Methods
        /// <summary>
        /// Gets the child action.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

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
        /// Checked only by the Validator call in the setter; LoadFromXml assigns the field
        /// directly, so a loaded description is not held to 512 characters.
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                // Validates before touching any state. A value over 512 characters throws
                // ValidationException here and leaves both the dirty bit and the field unchanged.
                // Null passes, because StringLength accepts null.
                Validator.ValidateProperty(value, new ValidationContext(this)
                {
                    MemberName = "Description"
                });
                dirtyMask0 |= FLD_MASK0_DESCRIPTION;
                description = value;
            }
        }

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

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string Ldev
        {
            get
            {
                return ldev;
            }

            // Unlike the other two setters, this one runs no validation. A new ldev changes what
            // MakeRn returns; the rn field is not touched.
            set
            {
                dirtyMask0 |= FLD_MASK0_LDEV;
                ldev = value;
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
        /// The anchors require the whole value to match: up to 16 letters, digits, '-', '.', ':' or
        /// '_'. For example "fw-1" passes, while "fw 1" (with a space) or any 17-character name
        /// makes the setter throw.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // As with Description, the check runs first, so a rejected name sets neither bit
                // 0x40 nor the field.
                Validator.ValidateProperty(value, new ValidationContext(this)
                {
                    MemberName = "Name"
                });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }


        #region Child Managment 
        /// <summary>
        /// Appends to the child list only. Unlike the pMo constructors it sets no parent link or
        /// dirty bit, and it does not check the child's class against the containment list in Meta.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion

        #endregion

        #region Static Methods and Classes

        #region Write XML
        /// <summary>
        /// Write a XML representation of the contents of this Object
        /// to our Xml Writer
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "vnsLDevIf" as the element name. The overload below writes the same attributes
            // under any element name.
            WriteXml(w, "vnsLDevIf", option);
        }

        /// <summary>
        /// Write a XML representation of the contents of this Object
        /// to our Xml Writer
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If its just DIRTY and we're not, get out now.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Attributes must all be written before childWriteXml, because an XmlWriter cannot add
            // attributes to an element once child content has started.
            w.WriteStartElement(localName);
            // Each test below has one of two shapes. A plain option == All test marks a read-only
            // attribute that is skipped in Dirty mode. The ternary form always writes in All mode,
            // and in Dirty mode writes only when its dirtyMask0 bit is set.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configIssues", configIssues);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configSt", configSt);
            }
            if ((option == WriteXmlOption.Dirty) ? (dirtyMask0 & FLD_MASK0_DESCRIPTION) != 0 : true)
            {
                w.WriteAttributeString("description", description);
            }
            // Bits 0x1, 0x2, 0x4 and 0x8 have no named constants here, but they lie inside
            // FLD_MASK0, so MarkDirty sets them too.
            if ((option == WriteXmlOption.Dirty) ? (dirtyMask0 & 0x1u) != 0 : true)
            {
                w.WriteAttributeString("dn", dn);
            }
            // Skipped when LoadFromXml could not parse faultCode and kept the raw text as
            // "FaultCode" in xtraProperty. The extras loop writes that text instead, so a loaded
            // faultCode="x1" comes back as "x1" rather than the field's 0, and the attribute is
            // not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FaultCode"))
            {
                w.WriteAttributeString("faultCode", faultCode.ToString());
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("faultMessage", faultMessage);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("faultSeverity", faultSeverity);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.Dirty) ? (dirtyMask0 & FLD_MASK0_LDEV) != 0 : true)
            {
                w.WriteAttributeString("ldev", ldev);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option == WriteXmlOption.Dirty) ? (dirtyMask0 & FLD_MASK0_NAME) != 0 : true)
            {
                w.WriteAttributeString("name", name);
            }
            if ((option == WriteXmlOption.Dirty) ? (dirtyMask0 & 0x2u) != 0 : true)
            {
                // When rn is empty but dn is not, derives the value from dn, leaving the rn field
                // itself unchanged. The balancing group d counts '[' against ']', so the pattern
                // removes the longest prefix that ends in a '/' outside brackets. For dn
                // "uni/tn-a/lDevVip-b/lDevIf-[uni/tn-a/lDevVip-c]" this writes
                // "lDevIf-[uni/tn-a/lDevVip-c]", keeping the inner slashes. A dn with no such '/'
                // is written unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.Dirty) ? (dirtyMask0 & 0x4u) != 0 : true)
            {
                w.WriteAttributeString("status", status);
            }
            // Same rule as faultCode: a uid that failed to parse as a ushort, such as "70000",
            // lives in xtraProperty as "Uid" and is written from there.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", uid.ToString());
            }
            // Writes every attribute that LoadFromXml kept as unknown or unparsable, with each key
            // passed through Utils.FirstCharLower. In Dirty mode this happens only when bit 0x8 is
            // set.
            if ((option == WriteXmlOption.Dirty) ? (dirtyMask0 & 0x8u) != 0 : true)
            {
                foreach (var key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children follow all of this element's attributes and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML
        /// <summary>
        /// Load the contents of this Object and its children
        /// from our Xml Reader
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement is true only while
            // the reader sits on the element node itself. The saved value decides below whether
            // any child content follows.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            // Each attribute is handled on its own. The try lets a single bad value fall back to
            // xtraProperty instead of ending the whole load.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "configIssues":
                            configIssues = r.Value;
                            break;
                        case "configSt":
                            configSt = r.Value;
                            break;
                        case "description":
                            description = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "faultCode":
                            // XmlConvert.ToUInt32 throws on text that is not a whole number from 0
                            // to 4294967295, such as "-1" or "abc". The catch then keeps the raw
                            // text, and faultCode stays at its previous value.
                            faultCode = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "faultMessage":
                            faultMessage = r.Value;
                            break;
                        case "faultSeverity":
                            faultSeverity = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "ldev":
                            ldev = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn as in WriteXml, but only if the dn
                            // attribute came earlier in the element. Otherwise dn still holds
                            // whatever it had before, and rn may stay empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 limits uid to 0 to 65535; for example "65536" throws and
                            // ends up in xtraProperty as "Uid".
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept with their first letter raised, so they
                            // can be written back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Uses the indexer instead of Add, so it replaces any entry already under that
                    // key rather than throwing again. Names are raised the same way as in the
                    // default case, which is why WriteXml looks for the keys "FaultCode" and
                    // "Uid".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty) return;
            // Reads until this element's end tag. Each child element is created by ClassFactory
            // from its tag name, added to the child list, and then loaded with the same handle.
            // Text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion

        private static Dictionary<string, int> attributeIndex;
        #region Meta Data
        /// <summary>
        /// The pattern accepts a comma-separated list of the listed codes: up to 65 code-plus-comma
        /// groups followed by one optional code, so at most 66 codes, e.g.
        /// "missing-ldev,missing-lif".
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The 0 and 512 passed here are the same bounds as the StringLength on the Description
        /// property.
        /// </summary>
        public static readonly AciPropertyMeta DescriptionMeta = new AciPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x0u, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Naming is the access type of ldev, the value that forms the relative name
        /// "lDevIf-[ldev]" in both Meta and MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta LdevMeta = new AciPropertyMeta("Ldev", "ldev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, month, day, 'T', hours 00 to 23, minutes and
        /// seconds, with an optional three-digit fraction and an optional '+hh:mm' offset; "never"
        /// is also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same character set and 0 to 16 length as the RegularExpression on Name, given here
        /// without anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to three comma-separated words drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Gathers everything above into one descriptor: class and XML names, the rn template with
        /// ldev in square brackets, the seven child classes this object may contain, the required
        /// privileges, and all fifteen property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            // Own Classname and RN
            "VnsLDevIf", "vnsLDevIf", "lDevIf-{[Ldev]}",
            // Version
            _VersionMeta.Version102j,
            // Access Type
            AciMoMeta.AccessType.InputOutput,
            // Containment - list of classes that can be children of this class 
            new String[] {
                "FaultCounts",
                "FaultDelegate",
                "FaultInst",
                "HealthInst",
                "VnsLDevIfLIf",
                "VnsRsLdevIfToLDev",
                "VnsRtLDevCtxToLDev"
            },
            // Access Prviliges
            new String[] {
                "admin",
                "nw-svc-device",
                "nw-svc-devshare"
            },
            // Properties 
            new AciPropertyMeta[] {
                ConfigIssuesMeta,
                ConfigStMeta,
                DescriptionMeta,
                DnMeta,
                FaultCodeMeta,
                FaultMessageMeta,
                FaultSeverityMeta,
                LcOwnMeta,
                LdevMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                RnMeta,
                StatusMeta,
                UidMeta
            }
        );
        #endregion

        /// <summary>
        /// Wraps ldev in square brackets, so an ldev such as "uni/tn-a/lDevVip-b" gives
        /// "lDevIf-[uni/tn-a/lDevVip-b]"; the bracket-aware pattern in WriteXml and LoadFromXml
        /// then keeps those inner slashes when deriving rn. A null ldev gives "lDevIf-[]".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("lDevIf-[{0}]", ldev);
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the object holds; no parent dn is computed.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        #endregion

    }
}
