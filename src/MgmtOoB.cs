/*
 * Maps one managed object to and from XML in the same way as its sibling classes. LoadFromXml
 * copies attributes into private fields and builds nested children, and WriteXml writes them back
 * in one of three modes: All, Dirty, or any other option. The three writable properties, Descr,
 * Name and Prio, validate each assignment and set a bit in dirtyMask0, so a Dirty write can send
 * only what changed. The read-only fields, configIssues, configSt, pcTag and scope among them,
 * only travel in All mode. Unparsed or unknown attributes live in xtraProperty and are written
 * back as received.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class MgmtOoB : ManagedObject
    {
        public MgmtOoB()
        {
        }

        /// <summary>
        /// The parent is set on this object before it is added to pMo's collection, so the child is
        /// already linked when the parent first holds it.
        /// </summary>
        public MgmtOoB(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with 0x7F, the seven bits 0x1 through 0x40. That covers the three
        /// field bits declared below plus the four bits under 0x10.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter: only LoadFromXml assigns it, and only an All write emits it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Read-only, like ConfigSt, LcOwn, ModTs, MonPolDn, PcTag and Scope: filled by LoadFromXml
        /// and emitted only under WriteXmlOption.All.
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
        /// ValidateProperty throws ValidationException before the bit or field changes, so a
        /// rejected value leaves the object as it was. Up to 128 characters from letters, digits,
        /// space and the listed punctuation are allowed; null or empty values are not checked
        /// against the pattern.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }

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
        /// The naming value used by MakeRn, so "mgmt1" yields the relative name "oob-mgmt1". It
        /// accepts 1 to 64 letters, digits, '-', '.', ':' or '_', so "out of band" is rejected for
        /// its spaces.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }

            get
            {
                return name;
            }
        }

        public string PcTag
        {
            get
            {
                return pcTag;
            }
        }

        /// <summary>
        /// Only the five exact words in the pattern pass, with matching case: "level2" is accepted,
        /// while "Level2" or "level4" throws and leaves bit 0x40 clear.
        /// </summary>
        [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio
        {
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Prio"});
                dirtyMask0 |= FLD_MASK0_PRIO;
                prio = value;
            }

            get
            {
                return prio;
            }
        }

        public string Scope
        {
            get
            {
                return scope;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 can land here; other text goes to
        /// xtraProperty.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Adds straight to the inherited child list, with no parent link and no dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        /// <summary>
        /// Fixes the element name to "mgmtOoB" and hands off to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mgmtOoB", option);
        }

        /// <summary>
        /// Under Dirty, returns before writing anything when IsDirty is false. All attributes are
        /// written before childWriteXml, since an XmlWriter takes no attributes once child content
        /// has begun.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Options other than All and Dirty write the writable and naming attributes, plus dn,
            // rn and status, but skip the read-only ones guarded by option == All.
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

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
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

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pcTag", pcTag);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PRIO) != 0))
            {
                w.WriteAttributeString("prio", prio);
            }

            // With rn empty, the regex removes dn up to its last '/' outside square brackets. The
            // balancing group d counts open brackets, and the conditional rejects a slash while d
            // is non-empty. So "uni/tn-mgmt/mgmtp-default/oob-o1" gives "oob-o1", a slash inside
            // "[...]" is kept, and a dn with no qualifying slash is returned unchanged.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                string m = rn;
                if (String.IsNullOrEmpty(m) && !String.IsNullOrEmpty(dn))
                {
                    m = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                }

                w.WriteAttributeString("rn", m);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scope", scope);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            // Left out when an unparsed uid was saved in xtraProperty as "Uid". That entry is
            // emitted by the loop below, so uid appears once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Each stored key had its first letter raised on load and is lowered again here for
            // the attribute name.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }

            // Nested objects are written with the same option before the end tag closes this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Consumes this element's attributes and then its children, returning on the matching end
        /// tag, or right after the attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while still on the element node; once MoveToNextAttribute moves onto an
            // attribute, IsEmptyElement no longer describes the element.
            bool fIsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any throw inside the switch, such as a uid of "-1" or "65536", is caught per
                // attribute. The raw value is stored in xtraProperty, and the remaining attributes
                // still load.
                try
                {
                    switch ((string)r.Name)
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
                    case "pcTag":
                        this.pcTag = r.Value;
                        break;
                    case "prio":
                        this.prio = r.Value;
                        break;
                    // An empty rn is rebuilt from dn only if dn was read earlier on this element;
                    // attribute order decides this.
                    case "rn":
                        string m = r.Value;
                        if (String.IsNullOrEmpty(m) && !String.IsNullOrEmpty(dn))
                        {
                            m = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                        }

                        this.rn = m;
                        break;
                    case "scope":
                        this.scope = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    // An attribute not named above is kept with its first letter upper-cased. A
                    // failing Add is retried in the catch through the indexer, which replaces an
                    // existing value.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Without this return, an empty element would have Read move on into the following
            // nodes and load them as children.
            if (fIsEmpty)
            {
                return;
            }
            // Each nested element is loaded by its own LoadFromXml, which consumes its subtree, so
            // reaching an EndElement here means this element is finished. Other node types, such
            // as text or comments, are ignored.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) 
                {
                    continue;
                }
                // ClassFactory chooses the child's class from the element name, and the new object
                // is listed in child before loading its attributes.
                AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Joins the literal "oob" and name with a dash, matching the "oob-{name}" template in
        /// Meta.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("{0}-{1}", "oob", name);
        }

        public string MakePDn()
        {
            return String.Format("{0}", "None");
        }

        private string childAction;
        private string configIssues;
        private string configSt;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string pcTag;
        private string prio;
        private string scope;
        private ushort uid;
        /// <summary>
        /// One bit per writable field: Descr 0x10, Name 0x20, Prio 0x40. FLD_MASK0 (0x7F) is every
        /// bit up to and including Prio's.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)0x10;
        private const uint FLD_MASK0_NAME = (uint)0x20;
        private const uint FLD_MASK0_PRIO = (uint)0x40;
        private const uint FLD_MASK0 = (uint)0x7F;
        /// <summary>
        /// The same four privilege names are passed again to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"};
        /// <summary>
        /// These descriptors carry the setter patterns without anchors, or list allowed values
        /// where the setter uses an alternation.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"applied","applying","defaultValue","failed-to-apply","not-applied","temp-failed-to-apply"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"any"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue","level1","level2","level3","unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-16777215"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The relative-name template "oob-{name}" agrees with MakeRn, and the property array lists
        /// all fourteen descriptors above alphabetically.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtOoB", "mgmtOoB", "oob-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultDelegate","FaultInst","FvRInfoHolder","FvRtARemoteHostToEpg","FvRtEpg","FvRtNtpProvToEpg","FvRtProfileToEpg","FvRtSecProvToEpg","HealthInst","MgmtRsOoBCtx","MgmtRsOoBProv","MgmtRsOoBStNode","MgmtRtOobEpg","TagAliasDelInst","TagAliasInst","TagInst"}, new string[]{"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"}, new AciPropertyMeta[]{ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PcTagMeta, PrioMeta, RnMeta, ScopeMeta, StatusMeta, UidMeta});
    }
}
