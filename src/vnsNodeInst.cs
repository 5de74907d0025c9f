/*
 * Models one managed object as a set of string attributes that are read from XML and written back
 * to XML, with static metadata describing each property. LoadFromXml copies each known attribute
 * into its field and files unknown ones under xtraProperty. It then builds child objects through
 * ClassFactory, one per nested element, and hands each the rest of the reader. WriteXml walks the
 * same fields in the opposite direction and delegates nested output to childWriteXml. The fields
 * have only getters, so LoadFromXml is the only code here that assigns them; MarkDirty and the
 * dirty mask decide whether a Dirty-mode write emits anything.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VnsNodeInst : ManagedObject {
        /// <summary>
        /// Leaves the parent unset; use the other constructor to attach the object to a tree.
        /// </summary>
        public VnsNodeInst() {}

        /// <summary>
        /// Links both directions: the parent reference is set first, then the parent registers this
        /// object as a child.
        /// </summary>
        public VnsNodeInst(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Holds the same three privilege names that Meta passes as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin", "nw-svc-device", "nw-svc-policy", 
        };

        /// <summary>
        /// Assigns the whole mask instead of OR-ing into it, so every bit in FLD_MASK0 ends up set
        /// and any other bit of dirtyMask0 is cleared.
        /// </summary>
        public override void MarkDirty() {
             dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each field keeps the raw attribute text exactly as read and stays null until LoadFromXml
        /// meets that attribute.
        /// </summary>
        private string childAction;
        private string configIssues;
        private string configSt;
        private string ctxName;
        private string descr;
        private string encap;
        private string funcType;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string shareEncap;
        private string unkMacUcastAct;
        /// <summary>
        /// Unlike the other getters this one is protected internal, so childAction is not readable
        /// from outside the assembly or its subclasses.
        /// </summary>
        protected internal string ChildAction{
            get { return childAction; }
        }
        
        public string ConfigIssues{
            get { return configIssues; }
        }
        
        public string ConfigSt{
            get { return configSt; }
        }
        
        public string CtxName{
            get { return ctxName; }
        }
        
        public string Descr{
            get { return descr; }
        }
        
        public string Encap{
            get { return encap; }
        }
        
        public string FuncType{
            get { return funcType; }
        }
        
        public string LcOwn{
            get { return lcOwn; }
        }
        
        public string ModTs{
            get { return modTs; }
        }
        
        public string MonPolDn{
            get { return monPolDn; }
        }
        
        public string Name{
            get { return name; }
        }
        
        public string OwnerKey{
            get { return ownerKey; }
        }
        
        public string OwnerTag{
            get { return ownerTag; }
        }
        
        public string ShareEncap{
            get { return shareEncap; }
        }
        
        public string UnkMacUcastAct{
            get { return unkMacUcastAct; }
        }

        public void AddChild(ManagedObject mo) {
            // The argument is cast to AciBase, so a ManagedObject that is not an AciBase throws
            // InvalidCastException; unlike the two-argument constructor, no parent link is set.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Uses the element name "vnsNodeInst", which is the same XML name that Meta declares.
            WriteXml(w, "vnsNodeInst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, so neither its element nor any
            // of its children appear in the output.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by All, so a dirty object written in Dirty mode produces
            // a bare element, and its children are still visited with the same option.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configIssues", configIssues);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configSt", configSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxName", ctxName);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                // dn and status are inherited fields; they are written in alphabetical position
                // among this class's own attributes.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("encap", encap);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("funcType", funcType);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is not, the pattern removes the longest prefix that ends
                // in a "/" outside square brackets. The balancing group d counts open "[" and the
                // conditional rejects an unbalanced cut. For example, "uni/tn-a/NodeInst-[x/y]"
                // becomes "NodeInst-[x/y]". If dn has no "/" at bracket depth zero, nothing
                // matches and dn is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("shareEncap", shareEncap);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unkMacUcastAct", unkMacUcastAct);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /* Load fields from XML */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before the attribute loop, because MoveToNextAttribute moves the reader off the
            // element node and IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml further down.
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                // If the default branch's Add throws, for example because the key is already
                // present, the catch stores the value through the indexer, so the last value read
                // wins.
                try {
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "configIssues":
                        this.configIssues = r.Value;
                        break;
                    case "configSt":
                        this.configSt = r.Value;
                        break;
                    case "ctxName":
                        this.ctxName = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "encap":
                        this.encap = r.Value;
                        break;
                    case "funcType":
                        this.funcType = r.Value;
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
                    case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                    case "rn":
                        // Deriving rn from dn needs dn to be loaded already, so this works only
                        // when the dn attribute comes before rn in the element. Otherwise an empty
                        // rn stays empty.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "shareEncap":
                        this.shareEncap = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unkMacUcastAct":
                        this.unkMacUcastAct = r.Value;
                        break;
                    
                    default:
                        // Unknown attribute names are stored with their first character
                        // upper-cased, so "fooBar" is keyed as "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Returning here keeps the loop
            // below from reading into the parent's or a sibling's nodes.
            if(empty) {
                return;
            }
            // The first EndElement this loop sees is this element's own end tag, provided each
            // child's LoadFromXml consumes its subtree up to its own end tag, as this method does.
            // Text, whitespace and comments are skipped by the check that follows.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }                
                // The element name selects the class. Each child is added to the list before it
                // loads, so children keep document order.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Builds the relative name from name alone, matching the "NodeInst-{name}" format in
            // Meta; for example, name "fw1" gives "NodeInst-fw1", and a null name gives
            // "NodeInst-".
            return string.Format("NodeInst-{0}", name);
        }

        public string MakePDn() {
            // string.Format with no arguments returns its format text, so the result is always the
            // literal "None".
            return string.Format("None");
        }

        /// <summary>
        /// Sets the four low bits; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// The pattern describes up to sixty-six values from the listed set, separated by commas:
        /// up to sixty-five items each followed by a comma, then an optional last item. For
        /// example, "ok,missing-bd" fits, and so does the empty string, because both quantifiers
        /// allow zero.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295"}
                );

        /// <summary>
        /// Enumerated properties such as this one pass a null pattern and list their allowed values
        /// in the string array instead.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] {"0-4294967295"}
                );

        /// <summary>
        /// Where pattern-based properties pass null, this entry passes the two uint bounds 0 and
        /// 512; Dn, MonPolDn and Rn use 0 and 256 in the same slots.
        /// </summary>
        public static readonly AciPropertyMeta CtxNameMeta = new AciPropertyMeta("CtxName", "ctxName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)512, (string)null, new string[] {}, new string[] {"0-4294967295"}
                );

        /// <summary>
        /// Allows from 0 to 128 characters drawn from letters, digits, space and the listed
        /// punctuation; OwnerKey uses the same set and length, and OwnerTag the same set capped at
        /// 64.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}
                );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (string)null, new string[] {}, new string[] {"0-4294967295"}
                );

        /// <summary>
        /// Accepts "unknown" or a vlan-, vxlan- or nvgre- prefix followed by a number with no
        /// leading zero, so "vlan-100" fits but "vlan-0" does not.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"}
                );

        public static readonly AciPropertyMeta FuncTypeMeta = new AciPropertyMeta("FuncType", "funcType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, (string)null, new string[] {"GoThrough", "GoTo", "defaultValue"}, new string[] {"0-4294967295"}
                );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
                );

        /// <summary>
        /// The pattern describes a four-digit year, month 01–12, day 00–31 and a 24-hour time. The
        /// fraction must have exactly three digits if present, and an optional offset may only
        /// start with "+". The string array also lists "never" and "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
                );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (string)null, new string[] {}, new string[] {"0-4294967295"}
                );

        /// <summary>
        /// The only property marked Naming; its value feeds MakeRn and must be 1 to 64 letters,
        /// digits, "-", ".", ":" or "_".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"}
                );

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}
                );

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}
                );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (string)null, new string[] {}, new string[] {"0-4294967295"}
                );

        public static readonly AciPropertyMeta ShareEncapMeta = new AciPropertyMeta("ShareEncap", "shareEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}
                );

        /// <summary>
        /// Describes up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
                );

        public static readonly AciPropertyMeta UnkMacUcastActMeta = new AciPropertyMeta("UnkMacUcastAct", "unkMacUcastAct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"defaultValue", "flood", "proxy"}, new string[] {"0-4294967295"}
                );

        /// <summary>
        /// Ties the class together: its class and XML names, the rn format that MakeRn follows, an
        /// OutputOnly access type, fourteen allowed child class names, the same privileges as
        /// AccessPrivilege, and seventeen property entries. childAction has a field and is written
        /// by WriteXml, but it has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsNodeInst", "vnsNodeInst", "NodeInst-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsDevCfgInst", "VnsFuncCfgInst", "VnsFuncConnInst", "VnsGrpCfgInst", "VnsLegVNode", "VnsNodeInstIdCntnr", "VnsRsDefaultScopeToTerm", "VnsRsNodeInstMeta", "VnsRsNodeInstToLDevCtx", "VnsStsVNode" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] {ConfigIssuesMeta, ConfigStMeta, CtxNameMeta, DescrMeta, DnMeta, EncapMeta, FuncTypeMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, ShareEncapMeta, StatusMeta, UnkMacUcastActMeta}
                );
    }
}
