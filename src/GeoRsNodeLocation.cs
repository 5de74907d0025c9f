/*
 * Models one object that links to a target given by tDn, and moves it to and from XML. Most fields
 * are strings, and uid is a ushort. LoadFromXml fills the fields from an element's attributes,
 * puts unknown or unparsable attributes into xtraProperty, and loads child elements recursively.
 * WriteXml writes them back, either all of them or, under the Dirty option, only the attributes
 * whose bits are set in dirtyMask0. Only tDn has a public setter, and that setter raises its dirty
 * bit, so a tDn change made through the property is what a Dirty write sends. MakeRn builds the
 * relative name from tDn in the bracketed form that Meta declares.
 */
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class GeoRsNodeLocation : ManagedObject
    {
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
        private ushort uid;
        /// <summary>
        /// Bit 4 (value 16) of dirtyMask0 flags tDn, and WriteXml tests the same bit as 1u &lt;&lt;
        /// 4.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1u << 4;
        /// <summary>
        /// 31 is binary 11111, bits 0 through 4, which covers every bit WriteXml tests: 0 dn, 1 rn,
        /// 2 status, 3 extra properties, 4 tDn.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        public GeoRsNodeLocation()
        {
        }

        public GeoRsNodeLocation(ManagedObject pMo)
        {
            // Sets the parent link and registers this object in the parent, so the child and
            // parent are wired in both directions.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public GeoRsNodeLocation(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        public override void MarkDirty()
        {
            // Assigns the mask instead of ORing it, so a later Dirty write emits dn, rn, status,
            // tDn and every extra property.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string ForceResolve
        {
            get { return this.forceResolve; }
        }

        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string RType
        {
            get { return this.rType; }
        }

        public string State
        {
            get { return this.state; }
        }

        public string StateQual
        {
            get { return this.stateQual; }
        }

        public string TCl
        {
            get { return this.tCl; }
        }

        public string TDn
        {
            get { return this.tDn; }
            set
            {
                // The bit is raised on every assignment, even when the value is unchanged.
                dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }

        public string TType
        {
            get { return this.tType; }
        }

        public ushort Uid
        {
            get { return this.uid; }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "geoRsNodeLocation", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // For a clean object a Dirty write emits nothing, not even an empty element, and its
            // children are skipped as well, because childWriteXml is only reached further down.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 0: under Dirty, dn is written only when flagged; for any option other than Dirty
            // it is always written.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (1u << 0)) != 0))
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
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (1u << 1)) != 0))
            {
                // When rn is empty but dn is known, the regex removes everything up to the last
                // slash outside square brackets. For example, dn "a/b/rsnodeLocation-[x/y]" yields
                // "rsnodeLocation-[x/y]", because the slash inside the brackets is skipped by the
                // depth count.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (1u << 2)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (1u << 4)) != 0))
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            // If a uid value failed to parse on load, its raw text sits in xtraProperty under
            // "Uid" and is written by the loop below. Skipping it here keeps the attribute from
            // being written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Bit 3 gates all extra properties together, and each key is written with its first
            // character lowered.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (1u << 3)) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option, so a Dirty write recurses into them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool skipRead = r.IsEmptyElement;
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
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element. If rn comes first, dn is still null and an empty rn stays
                            // empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            // Stores into the field directly rather than through the TDn setter,
                            // so loading leaves the tDn dirty bit clear.
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // A value that is not a number, or is above 65535, throws. The catch
                            // below then keeps the raw text as an extra property instead of
                            // failing the load.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognized attributes are kept under a name with its first
                            // character raised, so WriteXml can echo them back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer overwrites, so a failed parse or a repeated key still records
                    // the latest value instead of propagating the exception.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (skipRead) return;
            // Each child's LoadFromXml consumes that child's own end element, so the first
            // EndElement seen here belongs to this object and ends the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For tDn "x/y" this gives "rsnodeLocation-[x/y]", and a null tDn gives
            // "rsnodeLocation-[]".
            return string.Format("rsnodeLocation-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // Always returns the literal text "None", since the format string has no placeholders.
            return string.Format("None");
        }

        public static string [] AccessPrivilege = new string []{"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string [] {  }, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "false", "no", "true", "yes"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "local", "mo", "service"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string [] {  }, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"default-target", "defaultValue", "mismatch-target", "none"}, new string [] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here, and its pattern accepts up to three
        /// comma-separated flags, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  }, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "fabricNode", "unspecified"}, new string [] {"0-4294967295"});

        /// <summary>
        /// TDn is the only property declared as Naming, which matches its use in MakeRn and the
        /// {[TDn]} part of the rn pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string [] {  }, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"all", "defaultValue", "mo", "name"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string [] {"0-4294967295"});

        /// <summary>
        /// Ties the class to the XML element name geoRsNodeLocation and the rn pattern
        /// rsnodeLocation-{[TDn]}, and lists the thirteen property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("GeoRsNodeLocation", "geoRsNodeLocation", "rsnodeLocation-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] {  }, new string [] {"admin"}, new AciPropertyMeta [] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
    }
}
