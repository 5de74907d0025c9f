/*
 * Models one service graph object as string fields plus a ushort uid, with validated setters for
 * the writable fields, static metadata for every attribute, and XML load and save. Each setter
 * records its change in the inherited dirtyMask0 bit mask. WriteXml reads that mask, so a Dirty
 * write emits only changed attributes while an All write emits everything. LoadFromXml fills
 * fields straight from attributes without validation or dirty marking, then builds child objects
 * through ClassFactory and recurses into them. A missing rn is derived from dn, and MakeRn
 * rebuilds it from name with the same AbsGraph-{name} pattern that Meta holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	///<summary>
	/// <p>An abstract definition of the Service graph.</p>
	///</summary>
	public class VnsAbsGraph : ManagedObject {

		/// <summary>
		/// Only descr, name, ownerKey, ownerTag and uiTemplateType have setters, so the other
		/// fields change here only through LoadFromXml, which stores attribute text exactly as
		/// received.
		/// </summary>
		private string childAction;
		private string configInfo;
		private string configIssues;
		private string configSt;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string uiTemplateType;
		/// <summary>
		/// Filled by XmlConvert.ToUInt16, so it holds 0 to 65535; text outside that range or not
		/// numeric leaves this field unchanged and is kept in xtraProperty instead.
		/// </summary>
		private ushort uid;
		/// <summary>
		/// Bits 16 through 256 mark the five writable fields; the lower bits 1, 2, 4 and 8 are
		/// tested as plain numbers in WriteXml for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;
		private const uint FLD_MASK0_NAME = 32u;
		private const uint FLD_MASK0_OWNERKEY = 64u;
		private const uint FLD_MASK0_OWNERTAG = 128u;
		private const uint FLD_MASK0_UITEMPLATETYPE = 256u;
#pragma warning restore 0414
		/// <summary>
		/// 511 is the sum of all nine bits, 1+2+4+8+16+32+64+128+256, so it covers the five
		/// writable fields plus dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0 = 511u;
#pragma warning restore 0414
		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Holds the same two privilege names that Meta is built with.
		/// </summary>
		public static string[] AccessPrivilege = {
			"admin",
			"nw-svc-policy"
		};

	    ///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta ConfigInfoMeta = new AciPropertyMeta("ConfigInfo", "configInfo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		// User-provided description
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta UiTemplateTypeMeta = new AciPropertyMeta("UiTemplateType", "uiTemplateType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ONE_NODE_ADC_ONE_ARM", "ONE_NODE_ADC_TWO_ARM", "ONE_NODE_FW_ROUTED", "ONE_NODE_FW_TRANS", "TWO_NODE_FW_ROUTED_ADC_ONE_ARM", "TWO_NODE_FW_ROUTED_ADC_TWO_ARM", "TWO_NODE_FW_TRANS_ADC_ONE_ARM", "TWO_NODE_FW_TRANS_ADC_TWO_ARM", "UNSPECIFIED", "defaultValue"}, new string[] {"0-4294967295"});
		///<summary>
		/// The vnsAbsGraph property. 
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn pattern AbsGraph-{name} matches what MakeRn produces, and the property list
		/// repeats the fifteen metas declared above in the same order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsGraph", "vnsAbsGraph", "AbsGraph-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsAbsConnection", "VnsAbsNode", "VnsAbsTermNodeCon", "VnsAbsTermNodeProv", "VnsRtGraphAtt", "VnsRtGraphDefToGraph", "VnsRtGraphInstanceMeta", "VnsRtInTermGraphAtt", "VnsRtOutTermGraphAtt", "VnsRtSubjGraphAtt" }, new string[] {"admin", "nw-svc-policy"}, new AciPropertyMeta[] {ConfigInfoMeta,ConfigIssuesMeta,ConfigStMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UiTemplateTypeMeta,UidMeta});

        /// <summary>
        /// Leaves every string field null and uid at zero, with no parent set and the dirty mask
        /// untouched here.
        /// </summary>
        public VnsAbsGraph() {
        }

        // Create under a parent managed object and register with it
        // <param name="pMo"> parent managed object. </param>
        public VnsAbsGraph(ManagedObject pMo) {
            // The parent is recorded on this object before the object is handed to the parent, so
            // the parent already sees the back link when AddManagedObject runs; a null pMo throws
            // at the AddManagedObject call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // MARK-DIRTY, mark all writable fields as changed
        public override void MarkDirty() {
            // Assigns rather than ORs, so afterwards a Dirty write emits descr, dn, name,
            // ownerKey, ownerTag, rn, status, uiTemplateType and every extra property.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Like every getter-only property here, this value comes only from LoadFromXml and is
        /// written out only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        public string ConfigInfo {
            get { return configInfo; }
        }

        /// <summary>
        /// Read-only text whose metadata pattern accepts a comma-separated list of up to 66 issue
        /// codes, 65 followed by commas plus one final; nothing in this class checks it.
        /// </summary>
        public string ConfigIssues {
            get { return configIssues; }
        }

        public string ConfigSt {
            get { return configSt; }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { 
            get { return descr; }
			set {
				// ValidateProperty throws ValidationException when a non-empty value fails the
				// anchored pattern, before the mask or field changes, so a rejected value leaves
				// both as they were; RegularExpressionAttribute lets null and empty strings pass.
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string MonPolDn {
            get { return monPolDn; }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { 
            get { return name; }
			set {
				// Accepts 1 to 64 letters, digits, hyphens, dots, colons or underscores; for
				// example "web-fw.1" passes and "web fw" throws.
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName = "Name" });
				// Only bit 32 is set, not the rn bit 2, so a Dirty write after a rename carries
				// the new name with no recomputed rn.
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { 
            get { return ownerKey; }
			set {
				// Same character set as Descr, up to 128 characters; a passing value sets bit 64.
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { 
            get { return ownerTag; }
			set {
				// Same character set, capped at 64 characters; a passing value sets bit 128.
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
        }

        [RegularExpression(@"^(ONE_NODE_ADC_ONE_ARM|ONE_NODE_ADC_TWO_ARM|ONE_NODE_FW_ROUTED|ONE_NODE_FW_TRANS|TWO_NODE_FW_ROUTED_ADC_ONE_ARM|TWO_NODE_FW_ROUTED_ADC_TWO_ARM|TWO_NODE_FW_TRANS_ADC_ONE_ARM|TWO_NODE_FW_TRANS_ADC_TWO_ARM|UNSPECIFIED|defaultValue)$")]
        public string UiTemplateType { 
            get { return uiTemplateType; }
			set {
				// Only the ten listed words pass, matched case-sensitively, so "unspecified"
				// throws while "UNSPECIFIED" is accepted.
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName = "UiTemplateType" });
				dirtyMask0 |= FLD_MASK0_UITEMPLATETYPE;
				uiTemplateType = value;
			}
        }

        public ushort Uid {
            // Written by WriteXml only under All, and skipped there when a failed parse left the
            // raw text under the Uid extra key.
            get { return uid; }
        }

        // ADD-CHILD, add a child to tree
        // <param name="mo"> child. </param>
        public void AddChild(ManagedObject mo) {
            // Appends to the same inherited child list that LoadFromXml fills; unlike the
            // constructor that takes a parent, it sets no parent link.
            child.Add(mo);
        }

        // WRITE-XML, write as xml format
        // <param name="w"> xml stream writer. </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Uses vnsAbsGraph as the element name, the same lower-case class name that Meta
            // carries.
            WriteXml(w,"vnsAbsGraph", option); 
        }

        // WRITE-XML, write as xml format
        // <param name="w"> xml stream writer. </param>
        // <param name="localName"> xml element tag we want to use. </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty and no change, the whole element, children included, is omitted; All
            // writes every attribute, and any other option writes the writable ones but not the
            // read-only ones.
            if (option==WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Read-only attributes have no dirty bit, so they appear only under All.
            if (option==WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("configInfo", configInfo); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("configIssues", configIssues); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("configSt", configSt); }
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)  w.WriteAttributeString("descr", descr); 
            // Bits 1, 2, 4 and 8 have no named constants; within this class only MarkDirty sets
            // them, since FLD_MASK0 includes them.
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)  w.WriteAttributeString("dn", dn); 
            if (option==WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            // An empty rn with a known dn is derived by stripping everything up to the last slash
            // outside square brackets: group d counts open brackets and the conditional rejects a
            // cut while one is open. For example, uni/tn-a/AbsGraph-g1 gives AbsGraph-g1, and
            // uni/tn-a/AbsGraph-[x/y] gives AbsGraph-[x/y]; a dn with no such slash is returned
            // whole.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)  w.WriteAttributeString("status", status); 
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_UITEMPLATETYPE) != 0)  w.WriteAttributeString("uiTemplateType", uiTemplateType); 
            // The ContainsKey check keeps uid from being written twice, because an unparsable uid
            // sits in xtraProperty under Uid and the extra-property loop below writes it.
            if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
            // Keys were stored through Utils.FirstCharUpper when loading and go out through
            // Utils.FirstCharLower; under Dirty they are written all together once bit 8 is set,
            // not key by key.
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) { foreach (string s in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]); }
            // Children go inside this element with the same option and only after every attribute,
            // as XmlWriter needs attributes written before content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // LOAD-XML, read from xml format
        // <param name="r"> xml reader positioned on the element. </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read now, while the reader is still on the element, because
            // MoveToNextAttribute moves it onto an attribute; an empty element has no children and
            // no end tag, so the method returns right after the attributes.
            bool skip=r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are assigned raw, with no validation, and no dirty bits are set here.
            while (r.MoveToNextAttribute()) {
                try {
                switch(r.Name) {
                    case "childAction":
		                childAction=r.Value;
		                break;
                    case "configInfo":
		                configInfo=r.Value;
		                break;
                    case "configIssues":
		                configIssues=r.Value;
		                break;
                    case "configSt":
		                configSt=r.Value;
		                break;
                    case "descr":
		                descr=r.Value;
		                break;
                    case "dn":
		                dn=r.Value;
		                break;
                    case "lcOwn":
		                lcOwn=r.Value;
		                break;
                    case "modTs":
		                modTs=r.Value;
		                break;
                    case "monPolDn":
		                monPolDn=r.Value;
		                break;
                    case "name":
		                name=r.Value;
		                break;
                    case "ownerKey":
		                ownerKey=r.Value;
		                break;
                    case "ownerTag":
		                ownerTag=r.Value;
		                break;
                    case "rn":
		                // Derivation from dn only works if dn appeared earlier in the same
		                // element, because attributes are handled in document order; an empty rn
		                // listed before dn stays empty.
		                rn=((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn)))? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
		                break;
                    case "status":
		                status=r.Value;
		                break;
                    case "uiTemplateType":
		                uiTemplateType=r.Value;
		                break;
                    case "uid":
		                // Non-numeric text or a value above 65535 throws here, and the catch
		                // stores the raw text under the key Uid and leaves uid as it was; for
		                // uid="70000", for example, the field keeps its prior value and the extra
		                // property Uid holds 70000.
		                uid=XmlConvert.ToUInt16(r.Value);
		                break;
                    default:
                        // Dictionary.Add throws on a repeated key, so an unknown attribute whose
                        // converted name is already present falls to the catch, which overwrites
                        // the earlier value through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		                break;
                }}
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;	}}
            if (skip) return;
            // Reading moves past the attributes into content, skipping text, comments and
            // whitespace, and the first end tag met stops the loop; each child's LoadFromXml must
            // therefore leave the reader after that child's own end tag.
            while(r.Read()) {
                if (r.NodeType==XmlNodeType.EndElement) break;
                if (r.NodeType!=XmlNodeType.Element) continue;
                // The element name picks the class, and the child joins the list before it loads
                // itself with the same handle.
                AciBase n=(AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(n);
                n.LoadFromXml(r, Acihandle);
            }
        }

		// MAKE-RN, make the rn for the managed object (this object)
		public override string MakeRn() {
			// Builds the relative name from the current name, for example g1 gives AbsGraph-g1; a
			// null name formats as empty and gives AbsGraph-.
			return string.Format(@"AbsGraph-{0}", name);
		}

		// MAKE-P-DN, make the p-dn for the managed object (this object)
		public string MakePDn() {
			// Returns the fixed text None whatever the object's state, since the format string has
			// no placeholders.
			return string.Format(@"None");
		}

	}
}
