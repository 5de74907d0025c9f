/*
 * Holds one managed object's attributes, moves them to and from XML, and keeps static metadata
 * about each property. LoadFromXml fills the private fields from an element's attributes, parks
 * unknown or unparsable attributes in xtraProperty, and builds child objects recursively through
 * ClassFactory. Only the two name properties can be set from outside, and each setter raises a bit
 * in dirtyMask0. WriteXml reads those bits under WriteXmlOption.Dirty, so only flagged attributes
 * are emitted. Under All it writes every field. The child list, xtraProperty and dirtyMask0 are
 * shared by loading, writing and the setters.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    public class FvRsBDSubnetToProfile : ManagedObject
    {
        /// <summary>
        /// From here to uid, only LoadFromXml assigns these fields, apart from the two name fields,
        /// which also have setters. The read-only properties therefore report the last loaded
        /// value, or null when an attribute never appeared.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnL3extOutName;
        private string tnRtctrlProfileName;
        /// <summary>
        /// Filled with XmlConvert.ToUInt16, so only 0 to 65535 fits. Text outside that range, or
        /// not numeric, ends up in xtraProperty under "Uid" instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 are tested as literals in WriteXml for dn, rn,
        /// status and the extra properties. These two constants take the next free bits for the two
        /// settable names.
        /// </summary>
        private const uint FLD_MASK0_TNL3EXTOUTNAME = 0x10;
        private const uint FLD_MASK0_TNRTCTRLPROFILENAME = 0x20;
        /// <summary>
        /// Union of all six bits: 0x1|0x2|0x4|0x8|0x10|0x20 = 0x3f, so a mask equal to this makes a
        /// Dirty write emit every flagged attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;

        public FvRsBDSubnetToProfile()
        {
        }

        public FvRsBDSubnetToProfile(ManagedObject pMo)
        {
            // The parent is recorded first and the object then registers itself in the parent's
            // children, so the parent can reach it right after construction.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the mask rather than OR-ing into it. After this call a Dirty write emits
            // dn, rn, status, both names and all extra properties, even if nothing was set.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Readonly property - ChildAction.
        /// </summary>
        protected internal string ChildAction
        {
            // Unlike the other getters, this one is visible only to subclasses and the assembly.
            // WriteXml still writes its value when the option is All.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Readonly property - ForceResolve.
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }

        /// <summary>
        /// Readonly property - LcOwn.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Readonly property - ModTs.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Readonly property - MonPolDn.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// Readonly property - RType.
        /// </summary>
        public string RType
        {
            get
            {
                return this.rType;
            }
        }

        /// <summary>
        /// Readonly property - State.
        /// </summary>
        public string State
        {
            get
            {
                return this.state;
            }
        }

        /// <summary>
        /// Readonly property - StateQual.
        /// </summary>
        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        /// <summary>
        /// Readonly property - TCl.
        /// </summary>
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        /// <summary>
        /// Readonly property - TContextDn.
        /// </summary>
        public string TContextDn
        {
            get
            {
                return this.tContextDn;
            }
        }

        /// <summary>
        /// Readonly property - TDn.
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        /// <summary>
        /// Readonly property - TRn.
        /// </summary>
        public string TRn
        {
            get
            {
                return this.tRn;
            }
        }

        /// <summary>
        /// Readonly property - TType.
        /// </summary>
        public string TType
        {
            get
            {
                return this.tType;
            }
        }

        /// <summary>
        /// Property TnL3extOutName.
        /// </summary>
        public string TnL3extOutName
        {
            get
            {
                return this.tnL3extOutName;
            }
            set
            {
                // The bit is raised even when the new value equals the old one. No check is
                // applied here, unlike the route-control profile name setter below.
                this.dirtyMask0 |= FLD_MASK0_TNL3EXTOUTNAME;
                this.tnL3extOutName = value;
            }
        }

        /// <summary>
        /// Property TnRtctrlProfileName.
        /// RW - Valid Regex Patterns are [a-zA-Z0-9_.:-]{0,64}
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnRtctrlProfileName
        {
            get
            {
                return this.tnRtctrlProfileName;
            }
            set
            {
                // Runs before the mask and field change, so a value failing the anchored pattern
                // throws and leaves both untouched. For example, "prof_1" passes, while "a b"
                // (space) or any 65-character name throws. LoadFromXml assigns the field directly
                // and skips this check.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "TnRtctrlProfileName" });
                this.dirtyMask0 |= FLD_MASK0_TNRTCTRLPROFILENAME;
                this.tnRtctrlProfileName = value;
            }
        }

        /// <summary>
        /// Readonly property - Uid.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Adds the child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Only appends to the child list. Unlike the parent constructor, it does not set the
            // added object's parent.
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes this instance in 'xml' format.
        /// </summary>
        override public void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name; all writing happens in the overload below.
            this.WriteXml(w, "fvRsBDSubnetToProfile", option);
        }

        /// <summary>
        /// Writes this instance in 'xml' format.
        /// </summary>
        override public void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing at all under Dirty, not even an empty element, and its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes guarded by "== All" are read-only state and appear only in full writes.
            // Those guarded by "!= Dirty" plus a bit test are also written under any option other
            // than All and Dirty.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || 1u == (1u & this.dirtyMask0))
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }

            if (option != WriteXmlOption.Dirty || 2u == (2u & this.dirtyMask0))
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if (option != WriteXmlOption.Dirty || 4u == (4u & this.dirtyMask0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }

            if (option != WriteXmlOption.Dirty || FLD_MASK0_TNL3EXTOUTNAME == (FLD_MASK0_TNL3EXTOUTNAME & this.dirtyMask0))
            {
                w.WriteAttributeString("tnL3extOutName", this.tnL3extOutName);
            }

            if (option != WriteXmlOption.Dirty || FLD_MASK0_TNRTCTRLPROFILENAME == (FLD_MASK0_TNRTCTRLPROFILENAME & this.dirtyMask0))
            {
                w.WriteAttributeString("tnRtctrlProfileName", this.tnRtctrlProfileName);
            }

            // When uid failed to parse on load, its raw text sits in xtraProperty under "Uid".
            // Skipping the typed value here leaves the extras loop below as the only source of
            // that attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }

            // All extra properties share the single bit 0x8, so under Dirty they are written
            // together or not at all.
            if (option != WriteXmlOption.Dirty || 8u == (8u & this.dirtyMask0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written inside this element, before it is closed, using the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Decodes Mo From Xml.
        /// </summary>
        override public void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because XmlReader.IsEmptyElement is only
            // meaningful while positioned on the element node itself.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The rn case relies on order. It can only derive from dn when the dn
                    // attribute came earlier in the element; otherwise it keeps the empty value
                    // read.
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tContextDn":
                            this.tContextDn = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tRn":
                            this.tRn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "tnL3extOutName":
                            this.tnL3extOutName = r.Value;
                            break;
                        case "tnRtctrlProfileName":
                            this.tnRtctrlProfileName = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text like "70000" or "abc". The catch
                            // below then stores that text as an extra property, and uid keeps its
                            // previous value.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names go into xtraProperty, keyed by whatever
                            // Utils.FirstCharUpper returns for them.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch lands here, including a failed Add. The indexer
                    // assignment overwrites an existing key rather than throwing again, so loading
                    // continues with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag. Reading further would consume
            // the parent's following content.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                // Each child's own LoadFromXml consumes its subtree up to its end tag. The first
                // end element met here is therefore this element's own closing tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the class to build. The child is added to the list
                // before it loads, and it receives the same handle.
                var mo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        #region Non-Standard Properties

        /// <summary>
        /// Generates dn if all naming properties are present.
        /// </summary>
        public string MakePDn()
        {
            // Reads no fields and returns the literal text "None" whatever the object's state,
            // since the format string has no placeholders.
            return string.Format(@"None");
        }
        #endregion // Non-Standard Properties

        /// <summary>
        /// Declared with "new", so it hides any same-named static on the base type. It lists the
        /// same two privileges passed into Meta below.
        /// </summary>
        new static public string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-l2"}; 
        /// <summary>
        /// These descriptors are static and built once per type. LoadFromXml stores string values
        /// as read, without consulting the listed words or patterns.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern and word list here only describe the attribute; modTs itself is loaded as
        /// plain text.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// One of three descriptors marked ReadWrite, together with the two name properties. These
        /// match the attributes WriteXml guards with dirty bits, apart from dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "rtctrlProfile", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TnL3extOutNameMeta = new AciPropertyMeta("TnL3extOutName", "tnL3extOutName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same character set and 0 to 64 length as the attribute on TnRtctrlProfileName, here
        /// without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnRtctrlProfileNameMeta = new AciPropertyMeta("TnRtctrlProfileName", "tnRtctrlProfileName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Collects all eighteen property descriptors in declaration order, with the element name
        /// "fvRsBDSubnetToProfile" used by WriteXml and the privilege list repeated from
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsBDSubnetToProfile", "fvRsBDSubnetToProfile", "rsBDSubnetToProfile", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnL3extOutNameMeta, TnRtctrlProfileNameMeta, UidMeta });
    }
}
#pragma warning restore 1591
