/*
 * Reads and writes a vnsInTerm element and tracks edits attribute by attribute, so WriteXml can
 * send only the changed ones. The Descr and Name setters check input against their
 * RegularExpression attributes and then set a dirty bit; MarkDirty sets every bit at once.
 * LoadFromXml fills the fields from attributes, keeps unknown or unparseable ones in xtraProperty,
 * and then loads nested elements as children through ClassFactory. WriteXml writes read-only
 * fields only for All, and writable ones for any option except Dirty or when their bit is set.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions; // Regex
    
    using System.ComponentModel.DataAnnotations;
        
    public partial class VnsInTerm : ManagedObject
    {
        /// <summary>
        /// WriteXml tests these dirty bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties, 0x10
        /// descr and 0x20 name. FLD_MASK0 (0x3F) is all six together.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10U;
        private const uint FLD_MASK0_NAME = 0x20U;
        private const uint FLD_MASK0 = 0x3FU;

        // fields
        private string childAction;
        private string configIssues;
        private string configSt;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// Stored as ushort, so only 0 to 65535 loads; other text ends up in xtraProperty.
        /// </summary>
        private ushort uid;
        // end fields

        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[0], new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null      , new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] {"0-4294967295"  } );
        /// <summary>
        /// descr allows up to 128 of the listed characters, spaces and letters included.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0  , 256  , null      , new string[0], new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null      , new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0  , 256  , null      , new string[0], new string[] {"0-4294967295"  } );
        /// <summary>
        /// name allows up to 64 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0  , 256  , null      , new string[0], new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null  , null  , null      , new string[0], new string[] {"0-4294967295"  } );

        /// <summary>
        /// Maps the rn prefix intmnl, which also appears in Meta, to position 0.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> rnPrefixIndex = new Dictionary<string, int> {{ "intmnl", 0 },  };

        /// <summary>
        /// Unlike the holder class, this one is InputOutput. Its privilege list matches
        /// AccessPrivilege below.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsInTerm", "vnsInTerm", "intmnl", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "HealthInst", "VnsRsTermToAny", "VnsRsTermToEPg", "VnsRtConnToCtxTerm", "VnsRtConnToCtxTermInst", "VnsRtDefaultScopeToTerm", "VnsRtFiltGraphAtt", "VnsRtScopeToTerm"}, new string[] {"admin", "nw-svc-policy"}, new AciPropertyMeta[]{
                ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta
        } );

        protected internal string ChildAction 
        {
            get 
            {
                return this.childAction; 
            }
        }

        public string ConfigIssues
        {
            get
            {
                return this.configIssues; 
            }
        }

        public string ConfigSt
        {
            get
            {
                return this.configSt; 
            }
        }

        /// <summary>
        /// Validator.ValidateProperty in the setter checks this attribute. The anchors make the
        /// whole value match, and RegularExpressionAttribute lets null and empty strings pass.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            
            set
            {
                // Throws ValidationException before the assignment, so a rejected value leaves
                // both the field and the dirty bit unchanged. For example, a<b is rejected because
                // < is not in the set.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                this.descr = value;
                // OR keeps bits that other edits have already set.
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn; 
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs; 
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn; 
            }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            
            set
            {
                // For example, web_term-1 passes, while web term fails because of the space, and
                // so does any value of 65 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public ushort Uid
        {
            get
            {
                return this.uid; 
            }
        }
        
        public VnsInTerm() 
        {
        } 

        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it after the parent link is
        /// set.
        /// </summary>
        public VnsInTerm(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        public override void MarkDirty() 
        {
            // Sets all six bits, so a Dirty write then includes dn, rn, status, descr, name and
            // the extras. It never includes read-only fields such as configSt.
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-policy"};
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsInTerm", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Masking with 0x0U always gives zero. So childAction, configIssues, configSt, lcOwn,
            // modTs, monPolDn and uid appear only for All and never in a Dirty write.
            if (option == WriteXmlOption.All || ((dirtyMask0 & 0x0U) > 0U))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All || ((dirtyMask0 & 0x0U) > 0U))
            {
                w.WriteAttributeString("configIssues", configIssues);
            }
            if (option == WriteXmlOption.All || ((dirtyMask0 & 0x0U) > 0U))
            {
                w.WriteAttributeString("configSt", configSt);
            }
            // Written for every option except Dirty. Under Dirty it appears only after the Descr
            // setter or MarkDirty has set bit 0x10.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) > 0U))
            {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 0x1 is part of FLD_MASK0, so MarkDirty sets it; no setter in this class does.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1U) > 0U))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All || ((dirtyMask0 & 0x0U) > 0U))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All || ((dirtyMask0 & 0x0U) > 0U))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All || ((dirtyMask0 & 0x0U) > 0U))
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) > 0U))
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2U) > 0U))
            {
                // Uses the same dn fallback as on load. Applying it at write time fills rn even if
                // the rn attribute came before dn when the object was loaded.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4U) > 0U))
            {
                w.WriteAttributeString("status", status);
            }
            // Skipped when xtraProperty holds Uid, which happens if load could not parse the text
            // (for example 70000 overflows ushort). The raw text is then written by the loop
            // below, so uid is not written twice.
            if ((option == WriteXmlOption.All || ((dirtyMask0 & 0x0U) > 0U)) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8U) > 0U)) 
            {
                // Keys were stored with Utils.FirstCharUpper on load and are written back with
                // Utils.FirstCharLower. This runs for any option except Dirty, or under Dirty when
                // bit 0x8 is set.
                foreach(var item in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(item), xtraProperty[item]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement(); 
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to attributes, since IsEmptyElement reads false on an attribute
            // node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "configIssues":
                            this.configIssues = r.Value;
                            break;

                        case "configSt":
                            this.configSt = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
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
                            // Attributes are read in document order, so the dn fallback applies
                            // only if dn came before rn.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not numeric, is negative
                            // or is above 65535. uid then keeps its previous value, which is 0 for
                            // a new object.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Add throws if the name repeats; the catch handles that case.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Both failed conversions and repeated names end up here. The raw text is
                    // stored under the capitalised name, and the last occurrence wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no children or end tag to read.
            if (empty)
            {
                return;
            }

            while (r.Read())
            {
                // This element's end tag ends the load. Each child's own end tag is consumed
                // inside that child's LoadFromXml.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                AciBase obj;
                switch (r.Name)
                {
                    default:               
                        // The element name selects the class. The child is added before it loads,
                        // so it stays in child even if its load throws part way.
                        obj = (AciBase)ClassFactory.CreateObject(r.Name);
                        child.Add((AciBase)obj);
                        obj.LoadFromXml(r, Acihandle);
                        break;
                }
            }
        }
        public string MakePDn()
        {
        return String.Format($"None");
        }
    }
}
