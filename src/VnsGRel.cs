/*
 * Stores a fixed set of string properties plus one unsigned number as a managed object, and
 * converts them to and from XML. LoadFromXml copies known attributes into private fields. It keeps
 * unknown or failing attributes in xtraProperty, then builds nested child objects through
 * ClassFactory and loads them recursively. WriteXml writes the same fields back as attributes of a
 * vnsGRel element and then hands the children to childWriteXml. MarkDirty and the inherited
 * IsDirty check decide whether a Dirty-mode write produces anything. The static meta objects
 * describe every property and the gRel-{name} naming that MakeRn follows.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has only a getter, so values reach the fields only through
    /// LoadFromXml. A new instance reports null strings and a FaultCode of 0 until it is loaded.
    /// </summary>
    public class VnsGRel : ManagedObject
    {
        /// <summary>
        /// Leaves the object without a parent; none of the linking done by the other constructor
        /// happens.
        /// </summary>
        public VnsGRel()
        {
        }
        /// <summary>
        /// Links in both directions: this object records pMo as its parent, then adds itself to
        /// pMo. A null pMo fails at the AddManagedObject call at the latest.
        /// </summary>
        public VnsGRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so whatever dirtyMask0 held before is replaced by the fixed
        /// FLD_MASK0 value.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Cardinality
        {
            get { return cardinality; }
        }

        /// <summary>
        /// Protected internal, so unlike the other getters it is reachable only from derived
        /// classes and this assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string ConfigIssues
        {
            get { return configIssues; }
        }

        public string ConfigSt
        {
            get { return configSt; }
        }

        public uint FaultCode
        {
            get { return faultCode; }
        }

        public string FaultMessage
        {
            get { return faultMessage; }
        }

        public string FaultSeverity
        {
            get { return faultSeverity; }
        }

        public string Key
        {
            get { return key; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string Locked
        {
            get { return locked; }
        }

        public string Mandatory
        {
            get { return mandatory; }
        }

        public string MetaItemDn
        {
            get { return metaItemDn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string MonPolDn
        {
            get { return monPolDn; }
        }

        public string Name
        {
            get { return name; }
        }

        public string SrcDn
        {
            get { return srcDn; }
        }

        public string TargetName
        {
            get { return targetName; }
        }

        /// <summary>
        /// Appends without any duplicate or null check; the same object added twice is held twice
        /// in child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name vnsGRel, the same as the second name in Meta; the overload
        /// below accepts any other tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsGRel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element. Its
            // children are skipped too, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute is guarded on All, so a dirty object written in Dirty mode, or with
            // any other option, produces a bare vnsGRel element containing only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cardinality", cardinality);
            }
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives an invariant-culture decimal string, for example 0 for an
                // unloaded object. XmlConvert.ToUInt32 in LoadFromXml reads that text back
                // unchanged.
                w.WriteAttributeString("faultCode", XmlConvert.ToString((uint)faultCode));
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
                w.WriteAttributeString("key", key);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locked", locked);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mandatory", mandatory);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("metaItemDn", metaItemDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is unset but dn is known, rn is derived from dn. The balancing-group
                // pattern deletes everything up to the last slash that is not inside square
                // brackets. For example, dn a/b/gRel-r1 gives gRel-r1, and a/b-[c/d] gives
                // b-[c/d], because the inner slash sits at depth one and fails the (?(d)(?!))
                // test. A dn with no slash is written whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("srcDn", srcDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("targetName", targetName);
            }
            // Children must follow every attribute, because XmlWriter refuses attributes once
            // element content has started; option is forwarded unchanged.
            childWriteXml(w, option);

            // XmlWriter closes an element with no content in short self-closing form.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute node
            // IsEmptyElement no longer describes the element. The saved flag later decides whether
            // child elements are read.
            Boolean empty = r.IsEmptyElement;

            // The same handle is passed unchanged to each child's LoadFromXml below.
            SetHandle(Acihandle);
            // Leaves the reader on the last attribute; the Read loop further down moves past it.
            while (r.MoveToNextAttribute())
            {
                // The guard is per attribute, so an exception from one case only affects that
                // attribute, and loading continues with the next one.
                try
                {
                    switch (r.Name)
                    {
                        case "cardinality":
                            cardinality = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "configIssues":
                            configIssues = r.Value;
                            break;

                        case "configSt":
                            configSt = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "faultCode":
                            // XmlConvert.ToUInt32 accepts only 0 to 4294967295. For values such as
                            // abc or 4294967296 it throws, faultCode keeps its previous value, and
                            // the catch block stores the raw text in xtraProperty instead.
                            faultCode = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "faultMessage":
                            faultMessage = r.Value;
                            break;

                        case "faultSeverity":
                            faultSeverity = r.Value;
                            break;

                        case "key":
                            key = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "locked":
                            locked = r.Value;
                            break;

                        case "mandatory":
                            mandatory = r.Value;
                            break;

                        case "metaItemDn":
                            metaItemDn = r.Value;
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
                            // Depends on attribute order: derivation works only if dn was read
                            // earlier in the same element. With rn empty and dn not yet seen, rn
                            // is stored as the empty string.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "srcDn":
                            srcDn = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "targetName":
                            targetName = r.Value;
                            break;

                        default:
                            // Unrecognized attributes are kept under the key Utils.FirstCharUpper
                            // returns for the attribute name, rather than being dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer overwrites instead of throwing, so a value that failed above is
                    // still recorded. The field for a known attribute is left as it was.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content; reading further would consume nodes that
            // belong to the parent.
            if (empty)
            {
                return;
            }

            while (r.Read())
            {
                // The first end tag met at this level is this element's own, because each nested
                // element's end tag is consumed by that child's recursive LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and similar nodes are skipped without being stored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name chooses the class. The child is added before it loads, so it
                // remains in child even if its load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                // The child reads its own subtree, leaving the reader on its end tag, or on its
                // last attribute if it is self-closing, for the next Read.
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Uses name alone, matching the gRel-{name} template in Meta. Name r1 gives gRel-r1,
            // and a null name gives gRel- because string.Format renders null as empty.
            return string.Format("gRel-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the literal text None whatever the object's state; nothing is taken from dn
            // or a parent.
            return string.Format("None");
        }

        // Deployment Meta
        public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1", "defaultValue", "n", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list: up to 65 values each followed by a comma, then at most
        /// one final value, so at most 66 entries. The empty string also fits, since both
        /// quantifiers allow zero.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Typed uint, matching the XmlConvert conversions used when reading and writing faultCode.
        /// </summary>
        public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MandatoryMeta = new AciPropertyMeta("Mandatory", "mandatory", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes a timestamp shape: four-digit year, month 01-12, day, T, then hours 00-23,
        /// minutes and seconds. An optional three-digit fraction and an optional +hh:mm offset may
        /// follow; never is also listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only property with Naming access. Its value, 1 to 64 letters, digits or - . : _, is
        /// what MakeRn places after gRel-.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, or the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TargetNameMeta = new AciPropertyMeta("TargetName", "targetName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class together. vnsGRel is the element name WriteXml uses, and gRel-{name} is
        /// the template MakeRn follows. The first array names six child classes, and the second
        /// repeats AccessPrivilege. The last array gathers the 19 property metas in alphabetical
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsGRel", "vnsGRel", "gRel-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsRsCfgToConn", "VnsRsCfgToVConn"}, new string[] {"admin", "nw-svc-device", "nw-svc-policy"}, new AciPropertyMeta[] {CardinalityMeta, ConfigIssuesMeta, ConfigStMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, LockedMeta, MandatoryMeta, MetaItemDnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SrcDnMeta, StatusMeta, TargetNameMeta});

        // ACL
        public static string[] AccessPrivilege = new string[]{"admin", "nw-svc-device", "nw-svc-policy"};

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Backing fields for the getters; each stays null until LoadFromXml meets its attribute,
        /// and WriteXml passes them through as they are.
        /// </summary>
        private String cardinality;
        private String childAction;
        private String configIssues;
        private String configSt;
        /// <summary>
        /// Defaults to 0, so an unloaded object still writes a faultCode attribute with the value
        /// 0.
        /// </summary>
        private uint faultCode;
        private String faultMessage;
        private String faultSeverity;
        private String key;
        private String lcOwn;
        private String locked;
        private String mandatory;
        private String metaItemDn;
        private String modTs;
        private String monPolDn;
        private String name;
        private String srcDn;
        private String targetName;
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
    }
}
