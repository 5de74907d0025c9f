/*
 * Represents one function-connection instance, keyed by its name, that is loaded from and written
 * back to XML. LoadFromXml copies known attributes into private fields, keeps the rest in
 * xtraProperty, and recursively loads each nested element as a child created by ClassFactory.
 * WriteXml emits the fields as attributes in a fixed order, then the children. MakeRn builds the
 * FConnInst-{name} relative name that Meta also declares. The static metadata records each
 * attribute's access, pattern and listed values, plus the allowed child classes and privileges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Instances are told apart by name: NameMeta is marked Naming, and both MakeRn and Meta's
    /// format string build the relative name from it.
    /// </summary>
    public class VnsFuncConnInst : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device", "nw-svc-policy" };

        private string attNotify;
        private string bDAllocationState;
        private string childAction;
        private string configIssues;
        private string configSt;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;

        /// <summary>
        /// 15u is binary 1111. Assigning it sets the low four bits of dirtyMask0 and clears any
        /// higher bits, whichever of the fourteen attributes actually changed.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;

        public VnsFuncConnInst()
        {
        }

        /// <summary>
        /// The parent link is set before pMo adds this object, and pMo is dereferenced at once, so
        /// passing null throws NullReferenceException.
        /// </summary>
        public VnsFuncConnInst(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AttNotify
        {
            get
            {
                return attNotify;
            }
        }

        public string BDAllocationState
        {
            get
            {
                return bDAllocationState;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// The whole value must match: up to nine codes from the listed set, each followed by a
        /// comma, optionally ending in one more, so at most ten. For example,
        /// missing-bd,missing-subnet matches, and so does missing-bd, with a trailing comma.
        /// </summary>
        [RegularExpression("((defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd),){0,9}(defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd){0,1}")]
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

        [StringLength(128, MinimumLength = 0)]
        [RegularExpression("[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}")]
        public string Descr
        {
            get
            {
                return descr;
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
        /// This pattern needs 1 to 64 characters, so an empty name fails both Required and the
        /// regex. MakeRn embeds the value, so web-1 gives FConnInst-web-1.
        /// </summary>
        [StringLength(64, MinimumLength = 1)]
        [Required]
        [RegularExpression("[\\-\\.:_a-zA-Z0-9]{1,64}")]
        public string Name
        {
            get
            {
                return name;
            }
        }

        [StringLength(128, MinimumLength = 0)]
        [RegularExpression("[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
        }

        [StringLength(64, MinimumLength = 0)]
        [RegularExpression("[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo's runtime type is not an AciBase. The
        /// child's parent is not set here, unlike in the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsFuncConnInst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing under Dirty. A dirty one writes an element with no
            // attributes, since each attribute is written only under All, followed by its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("attNotify", attNotify);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bDAllocationState", bDAllocationState);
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
                w.WriteAttributeString("descr", descr);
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
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option == WriteXmlOption.All)
            {
                // An empty rn is rebuilt from dn by removing everything up to the last slash
                // outside square brackets, with a balancing group counting bracket depth. For
                // example, uni/tn-t1/FConnInst-c1 gives FConnInst-c1, the same text MakeRn makes
                // for name c1. A dn without such a slash is kept whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written inside this element after its attributes and receive the
            // caller's option unchanged.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before moving onto attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "attNotify":
                            attNotify = r.Value;
                            break;
                        case "bDAllocationState":
                            bDAllocationState = r.Value;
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
                        case "descr":
                            descr = r.Value;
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
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        // Only a dn that appeared earlier among the attributes is available here.
                        // When an empty rn precedes dn, rn stays empty.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unknown attributes go into xtraProperty.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Runs when anything in the switch throws, for example if Add refuses a name
                    // already present. The indexer overwrites instead, so the last value read
                    // under that capitalised name is kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag, so the child loop must not run; it would read
            // into the parent's following nodes.
            if (empty)
            {
                return;
            }

            // Non-element nodes such as text and whitespace are skipped. The loop ends at this
            // element's end tag or when the reader runs out of input.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the child class from the tag name, whatever Meta lists. The
                // child is added, then reads its own subtree through its end tag, leaving this
                // loop to meet its own end tag next.
                AciBase lCh = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(lCh);
                lCh.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Formats FConnInst- followed by name, so c1 gives FConnInst-c1. string.Format renders
            // a null name as empty text, giving just FConnInst-.
            return string.Format(@"FConnInst-{0}", name);
        }

        public string MakePDn()
        {
            // With no arguments, string.Format returns the format text, so the result is always
            // None.
            return string.Format(@"None");
        }


        /// <summary>
        /// AttNotify is writable and lists five values: defaultValue, false, no, true and yes.
        /// </summary>
        public static readonly AciPropertyMeta AttNotifyMeta = new AciPropertyMeta("AttNotify", "attNotify", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        /// <summary>
        /// BDAllocationState is read-only, with listed values allocated, defaultValue and init.
        /// </summary>
        public static readonly AciPropertyMeta BDAllocationStateMeta = new AciPropertyMeta("BDAllocationState", "bDAllocationState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "allocated", "defaultValue", "init" }, new string[] { "0-4294967295" });

        /// <summary>
        /// ConfigIssues is read-only and carries the same comma-list pattern as the attribute on
        /// its property.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd),){0,9}(defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// ConfigSt is read-only and lists applied, applying, defaultValue, failed-to-apply and
        /// none.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is the only property here marked Naming, and its pattern requires at least one
        /// character.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Status takes up to three of created, modified and deleted separated by commas; the empty
        /// string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta pairs the XML name vnsFuncConnInst with the rn format FConnInst-{name}, marks the
        /// class OutputOnly, and lists 36 child class names. It repeats the three AccessPrivilege
        /// entries and holds fourteen property metas; childAction has no entry among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsFuncConnInst", "vnsFuncConnInst", "FConnInst-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "FvImplSubnet", "HealthInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsLIfHint", "VnsLIfHintInst", "VnsParamInst", "VnsRsBdConn", "VnsRsConnToCtxTerm", "VnsRsConnToCtxTermInst", "VnsRsConnToFlt", "VnsRsConnToFltInst", "VnsRsConnToLIfInst", "VnsRsEventConn", "VnsRsMConnAttInst", "VnsRsPolModAtt", "VnsRsUnkMacActModAtt", "VnsRtAbsConnectionConns", "VnsRtBDDefToConn", "VnsRtBdConn", "VnsRtCfgToConn", "VnsRtConnectionInstConns", "VnsRtEPgDefToConn", "VnsRtEventConn" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" },
        new AciPropertyMeta[] { AttNotifyMeta, BDAllocationStateMeta, ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });
    }
}
