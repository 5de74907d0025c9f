/*
 * Models a vnsDevIssues object that can be both read from XML and sent back as XML. LoadFromXml
 * fills configIssues, uid and the other fields from attributes, files unknown ones in xtraProperty
 * and builds children through ClassFactory; WriteXml emits them again. Name is the one settable
 * property: its setter validates the value and sets bit 16 of dirtyMask0. WriteXml with the Dirty
 * option uses the mask bits to choose which of dn, rn, status, name and the extra attributes to
 * emit. The relative name is fixed rather than built from Name.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class VnsDevIssues : ManagedObject {
        #region Constructors
        public VnsDevIssues() {
        }
        
        /// <summary>
        /// Registers the object with pMo both ways; a null pMo fails at the AddManagedObject call
        /// at the latest.
        /// </summary>
        public VnsDevIssues(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Marker Methods

        public override void MarkDirty() {
            // Sets all five bits this class uses (1 dn, 2 rn, 4 status, 8 extra attributes, 16
            // name; total 31). A Dirty write afterwards emits every attribute that has a bit.
            this.dirtyMask0 = 31;
        }
        #endregion
        #region Property Accessors

        protected internal string ChildAction {
            get {
            	return this.childAction;
            }
        }

        public string ConfigIssues {
            get {
            	return this.configIssues;
            }
        }

        public string LcOwn {
            get {
            	return this.lcOwn;
            }
        }

        public string ModTs {
            get {
            	return this.modTs;
            }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get {
            	return this.name;
            }
            set {
                // Throws ValidationException when the value breaks the pattern on Name, leaving
                // both the field and the mask unchanged. The pattern allows up to 16 characters
                // from letters, digits and - . : _, including the empty string. Bit 16 is set only
                // after validation passes, so a Dirty write then includes name.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Name" });
                this.dirtyMask0 |= 16u;
                this.name = value;
            }
        }

        /// <summary>
        /// Stays 0 unless a valid uid attribute was parsed. A value that failed conversion is kept
        /// as text in xtraProperty under "Uid".
        /// </summary>
        public ushort Uid {
            get {
            	return this.uid;
            }
        }
        #endregion
        #region Read/Write Methods

        private string childAction;
        private string configIssues;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;

        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsDevIssues", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and a clean object, nothing is written. Otherwise, attributes guarded by
            // option == All appear only under All. dn, name, rn, status and the extra attributes
            // appear under any option but Dirty, and under Dirty only when their bit is set. E.g.
            // if the mask was 0, setting Name leaves 16, and a Dirty write emits name but not dn,
            // rn or status.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("configIssues", this.configIssues);
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) == 1)
                w.WriteAttributeString("dn", this.dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 16) == 16)
                w.WriteAttributeString("name", this.name);
            // Same derivation from dn as in the parser: the longest prefix ending in a slash at
            // bracket depth zero is removed, so "uni/x/devIssues" yields "devIssues".
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) == 2)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) == 4)
                w.WriteAttributeString("status", this.status);
            // Skipped when parsing put the raw uid text into xtraProperty, because the loop below
            // writes that entry as "uid" and the attribute would otherwise be written twice. E.g.
            // uid="70000" overflows ushort, so the field stays 0 and "70000" is written back from
            // xtraProperty instead.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Keys were stored with the first letter raised; FirstCharLower turns them back into
            // attribute names, so unknown attributes round-trip. Under Dirty they all depend on
            // the single bit 8.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) == 8) {
                foreach(var key in this.xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
            
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, since on an attribute node IsEmptyElement no
            // longer reflects the element.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);            
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "configIssues":
                            this.configIssues = r.Value;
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
                        
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Derives from dn only if dn appeared earlier among the attributes;
                            // otherwise an empty rn is kept as read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or lies
                            // outside 0 to 65535; the catch then keeps the raw text under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Covers both a failed uid conversion and a failing Add. Assignment through
                    // the indexer stores the value without the Add call's duplicate check.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            if(isEmpty)
                return;

            // Children are built by element name and each parses its own subtree, so the
            // EndElement reached here is expected to close this element; non-element nodes are
            // skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if(r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase container = ClassFactory.CreateObject(r.Name);
                this.child.Add(container);
                container.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None", not null. The class declares no MakeRn; its relative name is
        /// the fixed "devIssues" given in Meta.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
        #region Meta Information
        /// <summary>
        /// Admits a comma-separated list of up to 66 issue words from the listed set: 65 each
        /// followed by a comma, plus one without. E.g. "missing-bd,missing-cif"; the empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same pattern as the RegularExpression on Name. ReadWrite access here matches Name being
        /// the only property with a setter.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Typed ushort, matching the uid field and the XmlConvert conversions.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// The naming template "devIssues" has no placeholder, so the relative name does not depend
        /// on Name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevIssues", "vnsDevIssues", "devIssues", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "nw-svc-device"}, new AciPropertyMeta[]{ConfigIssuesMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});

        public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-device"};
        #endregion
    }
}
