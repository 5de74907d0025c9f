/*
 * Models a vnsRsTermInstMeta relation object that is loaded from XML and written back as XML, and
 * it exposes only read-only properties. LoadFromXml fills the private fields and sends unknown or
 * failing attributes to xtraProperty. WriteXml writes every known attribute only under
 * WriteXmlOption.All. No attribute depends on a dirty bit, so in Dirty mode a dirty object writes
 * just its element and its children. WriteXml never writes xtraProperty, and it never tests
 * individual bits of dirtyMask0.
 */
using System;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// There are no setters and no uid, so tDn, like every other field, changes only through
    /// LoadFromXml.
    /// </summary>
    public class VnsRsTermInstMeta : ManagedObject
    {
        public VnsRsTermInstMeta()
        {
        }

        /// <summary>
        /// Records the parent and then registers with it. pMo must not be null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public VnsRsTermInstMeta(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask with 15 (bits 0x1 to 0x8). WriteXml here tests no single bit, so the
        /// mask can affect writing only through the IsDirty check.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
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

        public string RType
        {
            get
            {
                return this.rType;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
        }

        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        /// <summary>
        /// No setter here, although TDnMeta marks tDn as read-write.
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public string TType
        {
            get
            {
                return this.tType;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name vnsRsTermInstMeta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnsRsTermInstMeta", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Nothing at all is written when Dirty is asked for and IsDirty is false.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return ;
            }

            w.WriteStartElement(localName);
            // Every attribute below is gated by option == All alone. In Dirty mode the element
            // therefore carries no attributes, only children, and any other option also writes
            // none.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }

            // When rn is empty and dn is set, rn is rebuilt from dn by dropping everything up to
            // the last slash outside square brackets. For example, uni/x/rsTermInstMeta gives
            // rsTermInstMeta. A dn with no such slash is kept whole.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(this.rn) || string.IsNullOrEmpty(this.dn) ? this.rn : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            // status is written from its field, although this class exposes no property for it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }

            // Extra attributes kept in xtraProperty during loading are not written back here.
            // Children follow inside the element with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes into fields, then reads child elements until the first end tag. The
        /// handle is set here and passed on to each child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because the reader stops reporting the
            // element as empty once it sits on an attribute.
            var root = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // When a case throws, for example xtraProperty.Add on a key already present, the
                // catch stores the value by indexer under the upper-cased name instead, and
                // loading goes on.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }

                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }

                        case "forceResolve":
                            {
                                this.forceResolve = r.Value;
                                break;
                            }

                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                                break;
                            }

                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }

                        case "rType":
                            {
                                this.rType = r.Value;
                                break;
                            }

                        case "rn":
                            {
                                // rn is derived from dn only if dn came earlier in document order.
                                // Otherwise an empty rn stays empty.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }

                        case "state":
                            {
                                this.state = r.Value;
                                break;
                            }

                        case "stateQual":
                            {
                                this.stateQual = r.Value;
                                break;
                            }

                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }

                        case "tCl":
                            {
                                this.tCl = r.Value;
                                break;
                            }

                        case "tDn":
                            {
                                this.tDn = r.Value;
                                break;
                            }

                        case "tType":
                            {
                                this.tType = r.Value;
                                break;
                            }

                        // Add throws when two names differ only in the case of their first letter,
                        // such as foo and Foo. The catch then overwrites the key with the later
                        // value.
                        default:
                            {
                                // Unknown names are stored with the first letter upper-cased.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children or end tag to read.
            if (root)
            {
                return ;
            }

            // Stops at the first end tag. That tag belongs to this element only if each child's
            // LoadFromXml leaves the reader on its own end tag. Nodes that are not elements are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return ;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The factory picks the child class from the element name, and the child is listed
                // before its load runs.
                var mo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Public, mutable array of three privileges, the same three that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new String[] { "admin","nw-svc-device","nw-svc-policy" };

        /// <summary>
        /// Each property meta pairs a C# name with its attribute name, type and access type. Only
        /// Status and TDn are marked read-write.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});

        /// <summary>
        /// modTs is either a year-month-day T hour:minute:second value, with optional milliseconds
        /// and a +hh:mm offset, or one of the listed names.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none",}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// created,deleted, and also an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The listed names for tCl include three node classes as well as unspecified and
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vnsAbsTermNode","vnsAbsTermNodeCon","vnsAbsTermNodeProv",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name",}, new string[] {"0-4294967295"});

        /// <summary>
        /// Links the class to the vnsRsTermInstMeta element name and its 12 property metas. It
        /// passes an empty list where VnsRsTarget lists FaultCounts, FaultInst and HealthInst.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsTermInstMeta", "vnsRsTermInstMeta", "rsTermInstMeta", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin","nw-svc-device","nw-svc-policy", }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        /// <summary>
        /// All of these fields are set only by LoadFromXml.
        /// </summary>
        private string childAction;

        private string forceResolve;

        private string lcOwn;

        private string modTs;

        private string rType;

        private string state;

        private string stateQual;

        private string tCl;

        private string tDn;

        private string tType;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// 15 covers bits 0x1 to 0x8, and WriteXml tests none of them.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
    }
}
