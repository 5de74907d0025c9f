/*
 * Holds the attributes of one managed object, mostly as strings plus a ushort uid, and converts
 * them to and from XML. Only TnDhcpOptionPolName can be set from code. Its setter validates the
 * value and sets a bit in the inherited dirtyMask0, and WriteXml checks those bits in Dirty mode
 * to emit just the flagged attributes. LoadFromXml reads known attributes into fields, keeps
 * unknown or unparsable ones in xtraProperty, then builds children through ClassFactory until the
 * end tag. WriteXml writes the attributes, then the xtraProperty entries, then the children.
 * Static metadata objects describe every attribute for code that inspects the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    public class DhcpRsDhcpOptionPol : ManagedObject
    {
        /// <summary>
        /// Every property here except TnDhcpOptionPolName is get-only. Their fields are set only by
        /// LoadFromXml, so on a new instance they read null, and Uid reads 0.
        /// </summary>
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

        /// <summary>
        /// Written out only when WriteXml runs with option All, like the other read-only
        /// attributes.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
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
        /// tContextDn, tDn and tRn are loaded and written back as they are; nothing in this class
        /// derives one from another.
        /// </summary>
        public string TContextDn
        {
            get
            {
                return this.tContextDn;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public string TRn
        {
            get
            {
                return this.tRn;
            }
        }

        public string TType
        {
            get
            {
                return this.tType;
            }
        }

        /// <summary>
        /// Allows 0 to 64 characters drawn from letters, digits, hyphen, dot, colon and underscore.
        /// The setter enforces this through Validator, so the empty string passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnDhcpOptionPolName
        {
            get
            {
                return this.tnDhcpOptionPolName;
            }
            set
            {
                // ValidateProperty throws a ValidationException when the value breaks the pattern,
                // for example a 65-character name or one containing a space. Because it runs
                // first, a rejected value leaves both the field and dirtyMask0 unchanged.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value,
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                    {
                        MemberName = "TnDhcpOptionPolName"
                    });
                // OR-ing in 0x010 keeps any other dirty bits, and it makes a Dirty-mode WriteXml
                // emit tnDhcpOptionPolName.
                this.dirtyMask0 |= FLD_MASK0_TNDHCPOPTIONPOLNAME;
                this.tnDhcpOptionPolName = value;
            }
        }

        /// <summary>
        /// As a ushort the value lies between 0 and 65535. It is 0 until LoadFromXml reads a uid
        /// attribute that converts.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Public and not readonly, so this array can be replaced or edited by callers. It holds
        /// the same four privileges as Meta, but it is a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "admin",
            "fabric-equipment",
            "tenant-connectivity-l2",
            "tenant-protocol-l3"
        };

        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    0, 256, null,
                    new string[] { },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta =
            new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null,
                    new string[] {
                        "defaultValue",
                        "false",
                        "no",
                        "true",
                        "yes"
                    },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null,
                    new string[] {
                        "defaultValue",
                        "implicit",
                        "local",
                        "policy",
                        "replica",
                        "resolveOnBehalf"
                    },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null, null,
                    "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] {
                        "defaultValue",
                        "never"
                    },
                    new string[] { "0-4294967295" });

        /// <summary>
        /// monPolDn takes the same 0 and 256 arguments as dn and has no pattern or value list.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta =
            new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    0, 256, null,
                    new string[] { },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta =
            new AciPropertyMeta("RType", "rType", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null,
                    new string[] {
                        "defaultValue",
                        "local",
                        "mo",
                        "service"
                    },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    0, 256, null,
                    new string[] { },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta =
            new AciPropertyMeta("State", "state", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null,
                    new string[] {
                        "defaultValue",
                        "formed",
                        "invalid-target",
                        "missing-target",
                        "unformed"
                    },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta =
            new AciPropertyMeta("StateQual", "stateQual", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null,
                    new string[] {
                        "default-target",
                        "defaultValue",
                        "mismatch-target",
                        "none"
                    },
                    new string[] { "0-4294967295" });

        /// <summary>
        /// One of the two ReadWrite entries in this class's metadata. It allows up to three of
        /// created, modified and deleted joined by commas, and it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
                    null, null,
                    "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                    new string[] { },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta =
            new AciPropertyMeta("TCl", "tCl", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null,
                    new string[] {
                        "defaultValue",
                        "dhcpOptionPol",
                        "unspecified"
                    },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta =
            new AciPropertyMeta("TContextDn", "tContextDn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    0, 256, null,
                    new string[] { },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta =
            new AciPropertyMeta("TDn", "tDn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    0, 256, null,
                    new string[] { },
                    new string[] { "0-4294967295" });

        /// <summary>
        /// tRn takes 512 as its second numeric argument, where dn, tDn and tContextDn take 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta =
            new AciPropertyMeta("TRn", "tRn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    0, 512, null,
                    new string[] { },
                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta =
            new AciPropertyMeta("TType", "tType", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null,
                    new string[] {
                        "all",
                        "defaultValue",
                        "mo",
                        "name"
                    },
                    new string[] { "0-4294967295" });

        /// <summary>
        /// The other ReadWrite entry. Its pattern is the one in the property's RegularExpression
        /// attribute without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnDhcpOptionPolNameMeta =
            new AciPropertyMeta("TnDhcpOptionPolName", "tnDhcpOptionPolName", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
                    null, null,
                    "[\\-\\.:_a-zA-Z0-9]{0,64}",
                    new string[] { },
                    new string[] { "0-4294967295" });

        /// <summary>
        /// uid is the one property whose type is ushort rather than string.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta =
            new AciPropertyMeta("Uid", "uid", typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null,
                    new string[] { },
                    new string[] { "0-4294967295" });

        /// <summary>
        /// Marked InputOutput, with FaultCounts, FaultInst and HealthInst in the list after the
        /// access kind. All seventeen property metas appear in the same order as the attributes in
        /// WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("DhcpRsDhcpOptionPol", "dhcpRsDhcpOptionPol", "rsdhcpOptionPol",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.InputOutput,
                new string[] {
                    "FaultCounts",
                    "FaultInst",
                    "HealthInst"
                },
                new string[] {
                    "admin",
                    "fabric-equipment",
                    "tenant-connectivity-l2",
                    "tenant-protocol-l3"
                },
                new AciPropertyMeta[] {
                    DnMeta,
                    ForceResolveMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    MonPolDnMeta,
                    RTypeMeta,
                    RnMeta,
                    StateMeta,
                    StateQualMeta,
                    StatusMeta,
                    TClMeta,
                    TContextDnMeta,
                    TDnMeta,
                    TRnMeta,
                    TTypeMeta,
                    TnDhcpOptionPolNameMeta,
                    UidMeta
                });


        /// <summary>
        /// childAction has no AciPropertyMeta entry, but it is still loaded and written as an
        /// attribute.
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
        /// <summary>
        /// Dirty bit for tnDhcpOptionPolName. WriteXml also tests 0x001 for dn, 0x002 for rn, 0x004
        /// for status and 0x008 for the xtraProperty entries, and together these five make up
        /// FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_TNDHCPOPTIONPOLNAME = 0x010U;
        private string tnDhcpOptionPolName;

        private ushort uid;
        /// <summary>
        /// Leaves the object detached, with null strings and a uid of 0 until LoadFromXml runs.
        /// </summary>
        public DhcpRsDhcpOptionPol()
        {
        }

        /// <summary>
        /// Sets the parent link before registering with pMo. pMo must not be null, because
        /// AddManagedObject is called on it directly.
        /// </summary>
        public DhcpRsDhcpOptionPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only appends to the inherited child list and does not set a parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dhcpRsDhcpOptionPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that IsDirty reports as clean writes nothing at all, not
            // even its element or children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // childAction and the other read-only attributes are written only with option All. dn,
            // rn, status, the extra entries and tnDhcpOptionPolName are also written under any
            // option other than Dirty, and under Dirty only when their bit is set.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Under Dirty, dn needs bit 0x001, which MarkDirty sets.
            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 0x001U)))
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

            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 0x002U)))
            {
                // Same rn fallback as in LoadFromXml: with an empty rn and a dn of a/b-[c/d]/e,
                // the text e is written.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)
                    && !string.IsNullOrEmpty(this.dn)
                    ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 0x004U)))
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

            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & FLD_MASK0_TNDHCPOPTIONPOLNAME)))
            {
                w.WriteAttributeString("tnDhcpOptionPolName", this.tnDhcpOptionPolName);
            }

            // Skipped when xtraProperty holds a Uid entry, which LoadFromXml creates when the uid
            // text would not convert. The stored text is then written by the xtraProperty loop
            // below, so uid is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                // XmlConvert.ToString gives culture-independent digits, the form that
                // XmlConvert.ToUInt16 parses back on load.
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 0x008U)))
            {
                // Each extra entry is written after the known attributes, with its key passed
                // through Utils.FirstCharLower. Under Dirty this needs bit 0x008.
                foreach (var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children come after all attributes, because XmlWriter cannot add attributes once
            // element content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the reader moves onto attribute nodes, where IsEmptyElement no
            // longer describes the element.
            Boolean fromTag = r.IsEmptyElement;

            SetHandle(Acihandle);
            // The dn fallback in the rn case uses this.dn as it stands when rn is reached. It
            // takes effect only if dn appears earlier in the element.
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value)
                                && !string.IsNullOrEmpty(this.dn)
                                ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tnDhcpOptionPolName":
                            // Assigned directly, so the setter's validation is bypassed and no
                            // dirty bit is set for a loaded name.
                            this.tnDhcpOptionPolName = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws on text that is not an integer from 0 to 65535, such
                            // as 70000 or -1. The catch then keeps the text in xtraProperty, where
                            // WriteXml looks for it as Uid, and this.uid keeps its earlier value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Whatever a case throws, whether a failed uid conversion or a failing Add,
                    // the raw text is stored by key assignment under the capitalized name instead,
                    // so one bad attribute does not stop the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content to read, so the method returns with the reader
            // left on it.
            if (fromTag)
            {
                return;
            }

            // Reads until this element's end tag and skips non-element nodes. Each child element
            // becomes an object chosen by ClassFactory from its tag name and is added to child
            // first. Its LoadFromXml then runs with the same reader and handle, and for classes
            // like this one that reads up to the child's own end tag before this loop continues.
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
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // With no arguments string.Format returns the format string unchanged, so the result
            // is always None.
            return string.Format("None");
        }

        public override void MarkDirty()
        {
            // Replaces dirtyMask0 with all five bits. The next Dirty-mode WriteXml then emits dn,
            // rn, status, the extra entries and tnDhcpOptionPolName, provided the IsDirty check at
            // its start lets it through.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// 0x001 | 0x002 | 0x004 | 0x008 | 0x010 = 0x01f, one bit for each dirty-tracked group in
        /// WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = 0x01fU;

        /// <summary>
        /// Maps each XML attribute name to a 1-based position in WriteXml's attribute order, from
        /// childAction at 1 to uid at 18.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
        {
            {"childAction", 1},
            {"dn", 2},
            {"forceResolve", 3},
            {"lcOwn", 4},
            {"modTs", 5},
            {"monPolDn", 6},
            {"rType", 7},
            {"rn", 8},
            {"state", 9},
            {"stateQual", 10},
            {"status", 11},
            {"tCl", 12},
            {"tContextDn", 13},
            {"tDn", 14},
            {"tRn", 15},
            {"tType", 16},
            {"tnDhcpOptionPolName", 17},
            {"uid", 18},
        };
    }
}
