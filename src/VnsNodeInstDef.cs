/*
 * Holds one node instance definition as string fields that are filled from an XML element by
 * LoadFromXml and written back under the same attribute names by WriteXml. LoadFromXml copies
 * known attributes into fields and keeps unknown ones in xtraProperty. It then builds each child
 * element through ClassFactory and lets that child load itself from the same reader, so a whole
 * subtree is read recursively. WriteXml mirrors this: it emits the attributes, then hands the
 * children to childWriteXml inside the same element. The static meta objects record the class
 * name, the rn pattern, privileges and value patterns, and MakeRn rebuilds the rn from name in
 * that same pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every field is assigned only in LoadFromXml, and the properties expose getters only, so a
    /// loaded object's values change only if it is loaded again.
    /// </summary>
    public class VnsNodeInstDef : ManagedObject
    {
        /// <summary>
        /// Loaded and written like the other attributes, but exposed only through the protected
        /// internal ChildAction and absent from Meta's property list.
        /// </summary>
        String childAction;
        String configIssues;
        String configSt;
        String descr;
        String funcType;
        String lcOwn;
        String modTs;
        String monPolDn;
        String name;
        String ownerKey;
        String ownerTag;
        String shareEncap;
        String unkMacUcastAct;
    
        public VnsNodeInstDef()
        {
        }

        /// <summary>
        /// Links both ways: the parent link is set first, then pMo records this object as one of
        /// its managed objects.
        /// </summary>
        public VnsNodeInstDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Copies the whole four-bit mask into dirtyMask0 rather than one bit per field, so the
        /// object counts as changed as a whole; WriteXml with the Dirty option checks IsDirty
        /// before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction
        {
            get { return childAction; }
        }

        public String ConfigIssues
        {
            get { return configIssues; }
        }

        public String ConfigSt
        {
            get { return configSt; }
        }

        public String Descr
        {
            get { return descr; }
        }

        public String FuncType
        {
            get { return funcType; }
        }

        public String LcOwn
        {
            get { return lcOwn; }
        }

        public String ModTs
        {
            get { return modTs; }
        }

        public String MonPolDn
        {
            get { return monPolDn; }
        }

        public String Name
        {
            get { return name; }
        }

        public String OwnerKey
        {
            get { return ownerKey; }
        }

        public String OwnerTag
        {
            get { return ownerTag; }
        }

        public String ShareEncap
        {
            get { return shareEncap; }
        }

        public String UnkMacUcastAct
        {
            get { return unkMacUcastAct; }
        }

        /// <summary>
        /// Holds the same three privilege names that are passed to Meta below.
        /// </summary>
        public static String[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
        /// <summary>
        /// Read as a whole string, the pattern takes a comma-separated list of issue tokens: up to
        /// 65 tokens each followed by a comma, then at most one last token, so the empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FuncTypeMeta = new AciPropertyMeta("FuncType", "funcType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "GoThrough", "GoTo", "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Read as a whole string, the pattern takes yyyy-MM-ddTHH:mm:ss with optional three-digit
        /// milliseconds and an optional offset, which may only be written with a plus sign as
        /// +hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the naming property, and its pattern needs 1 to 64 characters. In
        /// VnsNodeInstIdCntnr the same property may be empty. This is the value MakeRn puts into
        /// the rn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ShareEncapMeta = new AciPropertyMeta("ShareEncap", "shareEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnkMacUcastActMeta = new AciPropertyMeta("UnkMacUcastAct", "unkMacUcastAct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "flood", "proxy" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The rn pattern NodeInstDef-{name} is the same format MakeRn builds, and the property
        /// list gathers the fifteen property metas defined above in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsNodeInstDef", "vnsNodeInstDef", "NodeInstDef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "VnsDevCfgInst", "VnsFuncCfgInst", "VnsGrpCfgInst", "VnsLegVNode", "VnsRsDefaultScopeToTerm", "VnsStsVNode", "VnsVNodeDef" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, FuncTypeMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, ShareEncapMeta, StatusMeta, UnkMacUcastActMeta });

        /// <summary>
        /// Four low bits set; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        static private Dictionary<String,int> propertyIndex = null;

        /// <summary>
        /// Appends straight to the child list and sets no parent link, unlike the parent-taking
        /// constructor; mo must be an AciBase or the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses vnsNodeInstDef, the same name LoadFromXml's caller sees in the XML and that Meta
        /// records, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsNodeInstDef", option);
        }

        /// <summary>
        /// With Dirty on a clean object, nothing is written, not even the start tag. With any
        /// option other than All, the element is written with no attributes, because every
        /// attribute below is guarded by All. The option is still passed on to the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            // Attributes go out in alphabetical order. The dn, rn and status values come from the
            // base object, not from fields declared in this class.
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
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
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

            // The regex tracks square-bracket depth, so a '/' inside brackets is not used as the
            // split point: dn uni/tn-a/NodeInstDef-[x/y] gives rn NodeInstDef-[x/y].
            if (option == WriteXmlOption.All) {
                // When rn is unset but dn is known, the rn is taken from the text after the last
                // '/'.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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


            // Children are nested inside this element after all attributes, so childWriteXml has
            // to run before WriteEndElement closes the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. After a non-empty element, it returns
        /// with the reader on the matching end tag, so a parent's child loop can go on reading from
        /// there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Has to be read before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            //Attributes
            while (r.MoveToNextAttribute())
            {
                // Any exception inside the switch falls to the catch, which stores the value
                // through the xtraProperty indexer under the same key. An example is Add failing
                // because that key is already present.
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
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "funcType":
                            funcType = r.Value;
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
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // rn is derived from dn only if the dn attribute came earlier in the
                            // element; otherwise dn is still unset here and the empty value is
                            // kept as given.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "shareEncap":
                            shareEncap = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unkMacUcastAct":
                            unkMacUcastAct = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

                
            }

            // A self-closing element has no children and no end tag of its own, so reading further
            // would consume the parent's following nodes.
            if (empty)
                return;

            //Childrens
            while (r.Read())
            {
                // end tag 
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child consumes its own subtree the way this method does, so the first
                    // end tag met here is this element's own.
                    return;
                }

                //Child
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The class is chosen by element name. The child is added before it loads, so it
                // stays in the list even if its LoadFromXml throws part-way.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from name alone, so name N1 gives NodeInstDef-N1; a null name gives
        /// NodeInstDef-, since string.Format prints null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("NodeInstDef-{0}", name);
        }

        /// <summary>
        /// Always returns the literal None, whatever dn or the parent hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
