/*
 * Models one configurable relation object, named "absRel-{name}", as a set of string and numeric
 * fields that round-trip through XML attributes. Public setters validate each value against its
 * data-annotation attribute and then set a bit in dirtyMask0, so WriteXml can emit only the
 * changed attributes when asked for Dirty output. LoadFromXml fills fields straight from
 * attributes, with no validation and no dirty bits. It keeps unknown or unparsable attributes in
 * xtraProperty and builds child objects recursively through ClassFactory. The static
 * AciPropertyMeta and AciMoMeta fields describe each property's XML name, access type, allowed
 * values and limits, plus the child class names and privileges.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml;
using System;

namespace Calranex.Aci
{
    public class VnsAbsCfgRel : ManagedObject
    {
        /// <summary>
        /// Backing fields hold the attribute text as read; only faultCode and uid are typed, so
        /// only those two can fail to parse in LoadFromXml.
        /// </summary>
        private string cardinality;
        private string childAction;
        private string configIssues;
        private string configSt;
        private uint faultCode;
        private string faultMessage;
        private string faultSeverity;
        private string key;
        private string lcOwn;
        private string locked;
        private string mandatory;
        private string metaItemDn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string srcDn;
        private string targetName;
        /// <summary>
        /// Unsigned 16-bit, so 0 to 65535; a larger value in XML overflows ToUInt16 and is kept as
        /// raw text instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each writable property owns one dirty bit, starting at 0x10; the low bits 0x1, 0x2, 0x4
        /// and 0x8 are tested in WriteXml for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CARDINALITY=0x10;
        private const uint FLD_MASK0_KEY=0x20;
        private const uint FLD_MASK0_LOCKED=0x40;
        private const uint FLD_MASK0_MANDATORY=0x80;
        private const uint FLD_MASK0_NAME=0x100;
        private const uint FLD_MASK0_TARGETNAME=0x200;
        /// <summary>
        /// 0x3FF is every bit from 0x1 through 0x200, the four low bits plus the six property bits,
        /// which MarkDirty sets at once.
        /// </summary>
        private const uint FLD_MASK0=0x3FF;

        /// <summary>
        /// Creates a detached object with no parent set and no registration anywhere.
        /// </summary>
        public VnsAbsCfgRel()
        {
            
        }
        
        /// <summary>
        /// Links to pMo before joining its collection, so the object already has its parent when
        /// pMo holds it.
        /// </summary>
        public VnsAbsCfgRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The same three names appear in the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","nw-svc-device","nw-svc-policy" };
        
        private static Dictionary<string,int> propertyIndex=null;

        /// <summary>
        /// With every bit set, a later Dirty-mode WriteXml emits dn, rn, status, extra attributes
        /// and all six writable properties, but still no read-only field.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        
        /// <summary>
        /// Accepts exactly one of four tokens, the same list CardinalityMeta gives; the anchors
        /// reject partial matches such as "nn". A null or empty value passes, since
        /// RegularExpressionAttribute treats those as valid.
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
                // Validation runs first: on a bad value ValidateProperty throws
                // ValidationException and neither the dirty bit nor the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Cardinality" });
                dirtyMask0 |= FLD_MASK0_CARDINALITY;
                cardinality = value;
            }
        }

        /// <summary>
        /// Only LoadFromXml assigns this field, and WriteXml writes it back only when option is
        /// All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// ConfigIssues and the properties down to FaultSeverity have getters only; their values
        /// come from XML and go back out only with full output.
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
        /// Stays at its previous value, 0 on a new object, when the attribute is absent or
        /// unparsable; in the latter case the raw text sits in xtraProperty under "FaultCode".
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
        /// Any length from 0 to 512 characters; a 513-character key makes the setter throw, while
        /// null passes StringLength.
        /// </summary>
        [StringLength(512,MinimumLength = 0)]
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Key" });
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
        /// Five tokens, with both true/false and yes/no forms; "True" with a capital fails because
        /// the pattern is case-sensitive.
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
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Locked" });
                dirtyMask0 |= FLD_MASK0_LOCKED;
                locked = value;
            }
        }

        
        /// <summary>
        /// Same token set and checks as Locked, tracked by its own bit 0x80.
        /// </summary>
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string Mandatory
        {
            get
            {
                return mandatory;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Mandatory" });
                dirtyMask0 |= FLD_MASK0_MANDATORY;
                mandatory = value;
            }
        }

        /// <summary>
        /// MetaItemDn, ModTs and MonPolDn are copied verbatim from XML; no format check is applied
        /// on load, even though ModTsMeta carries a timestamp pattern.
        /// </summary>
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
        /// 1 to 64 characters from letters, digits, '-', '.', ':' and '_'; "web-1" passes, "web 1"
        /// fails on the space, and a 65-character name fails on length. Setting it changes MakeRn's
        /// result but does not touch rn or dn.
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
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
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
        /// Same 0 to 512 length rule as Key, with its own bit 0x200.
        /// </summary>
        [StringLength(512,MinimumLength = 0)]
        public string TargetName
        {
            get
            {
                return targetName;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "TargetName" });
                dirtyMask0 |= FLD_MASK0_TARGETNAME;
                targetName = value;
            }
        }

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without setting a parent, unlike the constructor
        /// that takes one.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name "vnsAbsCfgRel", the same XML name Meta gives.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "vnsAbsCfgRel",option);
        }
        
        /// <summary>
        /// All writes every field. Dirty writes only dn, rn, status, the extras and the writable
        /// properties whose bit is set. Any other option writes all of those regardless of bits but
        /// no read-only field. Children follow with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
        	// In Dirty mode a clean object writes nothing at all, not even an empty element, so
        	// its children are skipped too.
        	if((option==WriteXmlOption.Dirty)&&!IsDirty())
        	{
        		return;
        	}
            w.WriteStartElement(localName);
            // Bit 0x10 guards cardinality; outside Dirty mode the test short-circuits and the
            // attribute is written even when the field is null.
            if((option!=WriteXmlOption.Dirty)||((dirtyMask0&FLD_MASK0_CARDINALITY)!=0))
            {
                w.WriteAttributeString("cardinality",cardinality);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction",childAction);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("configIssues",configIssues);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("configSt",configSt);
            }
            // Bit 0x1 stands for dn, which has no FLD_MASK0 constant in this class.
            if((option!=WriteXmlOption.Dirty)||((dirtyMask0&1u)!=0))
            {
                w.WriteAttributeString("dn",dn);
            }
            // Skipped when xtraProperty holds "FaultCode", which happens when LoadFromXml could
            // not parse it; the raw text is then written by the extras loop below as "faultCode",
            // so the attribute does not appear twice.
            if(option==WriteXmlOption.All && !xtraProperty.ContainsKey("FaultCode"))
            {
                w.WriteAttributeString("faultCode",XmlConvert.ToString(faultCode));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("faultMessage",faultMessage);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("faultSeverity",faultSeverity);
            }
            if((option!=WriteXmlOption.Dirty)||((dirtyMask0&FLD_MASK0_KEY)!=0))
            {
                w.WriteAttributeString("key",key);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn",lcOwn);
            }
            if((option!=WriteXmlOption.Dirty)||((dirtyMask0&FLD_MASK0_LOCKED)!=0))
            {
                w.WriteAttributeString("locked",locked);
            }
            if((option!=WriteXmlOption.Dirty)||((dirtyMask0&FLD_MASK0_MANDATORY)!=0))
            {
                w.WriteAttributeString("mandatory",mandatory);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("metaItemDn",metaItemDn);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs",modTs);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn",monPolDn);
            }
            if((option!=WriteXmlOption.Dirty)||((dirtyMask0&FLD_MASK0_NAME)!=0))
            {
                w.WriteAttributeString("name",name);
            }
            // Bit 0x2 stands for rn.
            if((option!=WriteXmlOption.Dirty)||((dirtyMask0&2u)!=0))
            {
                // With no rn but a dn, rn is derived from dn. The balancing-group pattern greedily
                // matches up to the last '/' outside square brackets and removes it. So dn
                // "uni/tn-a/absRel-[x/y]" gives "absRel-[x/y]": the last '/' is skipped at bracket
                // depth 1.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("srcDn",srcDn);
            }
            // Bit 0x4 stands for status.
            if((option!=WriteXmlOption.Dirty)||((dirtyMask0&4u)!=0))
            {
                w.WriteAttributeString("status",status);
            }
            if((option!=WriteXmlOption.Dirty)||((dirtyMask0&FLD_MASK0_TARGETNAME)!=0))
            {
                w.WriteAttributeString("targetName",targetName);
            }
            // Same parse-failure guard as faultCode, keyed "Uid".
            if(option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid",XmlConvert.ToString(uid));
            }
            // Bit 0x8 covers every extra attribute at once; each key's first letter is lowered
            // again, so "FaultCode" is written as "faultCode".
            if((option != WriteXmlOption.Dirty)||((dirtyMask0&8u)!=0))
            {
            	foreach(var attr in xtraProperty)
            	{
            		w.WriteAttributeString(Utils.FirstCharLower(attr.Key), attr.Value);
            	}
            }
            // Children go inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then child elements up to this element's end tag. Fields are
        /// assigned directly, so no validation runs and dirty bits stay as they were.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element. For <vnsAbsCfgRel name="a"/> it is
            // true, and the method returns right after the attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match case-sensitively, so an attribute spelled "Name" falls to the
                    // default case rather than setting name.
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
                        // Throws on text like "abc" or a value above 4294967295; the catch then
                        // stores the text and faultCode keeps its prior value.
                        case "faultCode":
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
                            // Derivation from dn works only if dn was read earlier in this loop;
                            // when rn comes before dn, an empty rn stays empty. A non-empty rn is
                            // kept as given.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "uid":
                            // Throws on negative, non-numeric or above-65535 text, which routes
                            // the value to the catch.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes go into xtraProperty with the first letter
                            // upper-cased. WriteXml lower-cases the first letter again, so they
                            // round-trip under their original names.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // Reached from any throw in the switch, either a failed number parse or a
                    // failing Add in the default case; the indexer overwrites an earlier entry, so
                    // the last value for a name wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content or end tag; reading further here would consume the
            // nodes that follow it in the parent.
            if (isEmpty)
                return;

            // Text, whitespace and comments are skipped. The first EndElement reached at this
            // level is taken as this element's own end tag, assuming each child's LoadFromXml,
            // like this one, reads through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                    
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name picks the class; the child joins the list before loading, so a
                // load that throws still leaves it in child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the naming segment from name, e.g. "absRel-web" for name "web"; a null name gives
        /// "absRel-", since string.Format writes null arguments as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"absRel-{0}", name);
        }
        
        /// <summary>
        /// Always returns the literal "None"; the format call leaves it unchanged.
        /// </summary>
        public string MakePDn()
        {
            string PDn = "None";
            return string.Format(@"{0}",PDn);
        }
        
        /// <summary>
        /// The enumerated values mirror the Cardinality setter's pattern; the range list
        /// "0-4294967295" recurs on every property below.
        /// </summary>
        public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "1", "defaultValue", "n", "unspecified" }, new string[]{ "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of issue tokens: up to 65 tokens each
        /// followed by a comma, then at most one final token.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[0], new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "applied", "applying", "defaultValue", "failed-to-apply", "none" }, new string[]{ "0-4294967295" });
        
        /// <summary>
        /// Dn, MetaItemDn, MonPolDn, Rn and SrcDn pass 0u and 256u in these two slots; properties
        /// with enumerations or patterns pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[0], new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "cleared", "critical", "defaultValue", "info", "major", "minor", "warning" }, new string[]{ "0-4294967295" });
        
        /// <summary>
        /// Key and TargetName pass 0u and 512u, the same bounds as their StringLength attributes.
        /// </summary>
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[0], new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta MandatoryMeta = new AciPropertyMeta("Mandatory", "mandatory", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{ "0-4294967295" });
        
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, 24-hour time, an
        /// optional three-digit fraction and an optional +hh:mm offset; "defaultValue" and "never"
        /// are the listed alternatives.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{ "0-4294967295" });
        
        /// <summary>
        /// The only property with access type Naming, the one filled into the "absRel-{name}"
        /// pattern; its pattern is the Name setter's without anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{ "0-4294967295" });
        
        /// <summary>
        /// Status takes up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta TargetNameMeta = new AciPropertyMeta("TargetName", "targetName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[0], new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        

        /// <summary>
        /// Binds together the class name, the XML element name, the rn pattern, six child class
        /// names, the privileges and all twenty property descriptors, which are listed in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsCfgRel", "vnsAbsCfgRel", "absRel-{name}", _VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultDelegate","FaultInst","HealthInst","VnsRsCfgToConn","VnsRsCfgToVConn"}, new string[]{"admin","nw-svc-device","nw-svc-policy"}, new AciPropertyMeta[]{CardinalityMeta,ConfigIssuesMeta,ConfigStMeta,DnMeta,FaultCodeMeta,FaultMessageMeta,FaultSeverityMeta,KeyMeta,LcOwnMeta,LockedMeta,MandatoryMeta,MetaItemDnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,SrcDnMeta,StatusMeta,TargetNameMeta,UidMeta});
    }
}
