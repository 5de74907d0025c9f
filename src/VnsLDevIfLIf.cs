/*
 * Maps one vnsLDevIfLIf managed object between XML and C#; none of its properties can be set from
 * code. LoadFromXml is the only way its fields get values: it reads the known attributes, keeps
 * unknown ones in xtraProperty, and builds child objects through ClassFactory. WriteXml writes
 * every attribute only in All mode. In Dirty mode it writes the bare element and its children, or
 * nothing when IsDirty is false. MakeRn forms the relative name from name, so name has to be
 * loaded before MakeRn gives a usable value.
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
    /// LIf class.
    /// </summary>
    public class VnsLDevIfLIf : ManagedObject
    {
        /// <summary>
        /// No field here has a setter; all are filled only by LoadFromXml, and name is the naming
        /// value used by MakeRn.
        /// </summary>
        private string childAction = null;
        private string configIssues;
        private string configSt;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// Covers the four low dirtyMask0 bits, 0x1 to 0x8. This class defines no field-level bits
        /// of its own.
        /// </summary>
        const uint FLD_MASK0 = 0x0fu;
        public static String[] AccessPrivilege = {
            "admin",
            "nw-svc-device",
            "nw-svc-devshare"
        };
        public VnsLDevIfLIf()
            : base()
        {
        }

        /// <summary>
        /// Records pMo as parent and adds itself to pMo's managed objects; pMo is dereferenced, so
        /// it cannot be null.
        /// </summary>
        public VnsLDevIfLIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Mark all of our attributes as Dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Sets exactly 0x0f. This class's WriteXml reads no bit of the mask directly.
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

        public string LcOwn
        {
            get
            {
                return lcOwn;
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
        /// Read-only here, although NameMeta marks name as the Naming property with 1 to 16
        /// characters. LoadFromXml copies the value from the name attribute without checking it.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }


        #region Child Managment 
        /// <summary>
        /// Appends to the child list only, with no parent link, dirty bit or containment check.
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
            // Uses "vnsLDevIfLIf" as the element name for the overload below.
            WriteXml(w, "vnsLDevIfLIf", option);
        }

        /// <summary>
        /// Write a XML representation of the contents of this Object
        /// to our Xml Writer
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If its just DIRTY and we're not, get out now.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute below is gated on All, including dn, rn and status, so in Dirty mode
            // the element is written with no attributes, followed by its children. All attributes
            // must come before childWriteXml, since an XmlWriter cannot add attributes after child
            // content.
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
                w.WriteAttributeString("lcOwn", lcOwn);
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
                // When rn is empty, the last dn segment outside brackets is written instead; dn
                // "uni/tn-a/lDevVip-b/lDevIfLIf-ext" gives "lDevIfLIf-ext". The rn field itself is
                // not changed.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Attributes kept in xtraProperty by LoadFromXml are not written by this method;
            // children follow with the same option.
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
            // Must be read while the reader is still on the element node; once it moves onto the
            // attributes, IsEmptyElement no longer reports the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Every value is taken as text, so no field here can fail to parse. If the Add in
                // the default case throws, for instance on a key already present, the catch stores
                // the value through the indexer instead.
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
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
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
                            // The fallback to dn works only if the dn attribute appeared earlier
                            // in the same element.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with their first letter raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag to read up to, so reading further would
            // consume the parent's nodes.
            if (isEmpty) return;
            // Loads each child element through ClassFactory by tag name with the same handle, and
            // stops at this element's end tag; other node types are skipped.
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
        /// Same comma-separated code list as on the device interface: at most 66 listed codes.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike the device-interface class, name here is the Naming property and needs at least
        /// one character. The rn template "lDevIfLIf-{name}" uses it without brackets.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Registers the class with access type OutputOnly, the rn template built from name, the
        /// six child classes it may contain, the same three privileges as AccessPrivilege, and nine
        /// property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            // Own Classname and RN
            "VnsLDevIfLIf", "vnsLDevIfLIf", "lDevIfLIf-{name}",
            // Version
            _VersionMeta.Version102j,
            // Access Type
            AciMoMeta.AccessType.OutputOnly,
            // Containment - list of classes that can be children of this class 
            new String[] {
                "FaultCounts",
                "FaultInst",
                "HealthInst",
                "VnsRsCIfAtt",
                "VnsRsMetaIf",
                "VnsRtLIfCtxToLIf"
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
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                RnMeta,
                StatusMeta
            }
        );
        #endregion

        /// <summary>
        /// Uses no brackets, so name "ext" gives "lDevIfLIf-ext". A null name, as on a freshly
        /// constructed object, gives "lDevIfLIf-".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("lDevIfLIf-{0}", name);
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the object holds.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        #endregion

    }
}
