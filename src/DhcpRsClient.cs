/*
 * Holds the attributes of one managed object, whose class metadata is marked OutputOnly, as
 * strings and converts them to and from XML. LoadFromXml copies an element's attributes into the
 * fields and keeps unrecognized ones in xtraProperty. It then builds child objects through
 * ClassFactory until the closing tag. WriteXml sends the same fields back out as attributes and
 * then writes the children through childWriteXml. dn, rn, status, child and dirtyMask0 are
 * inherited from ManagedObject. The static AciPropertyMeta and AciMoMeta fields describe each
 * attribute for code that inspects the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    public class DhcpRsClient : ManagedObject
    {
        /// <summary>
        /// Reachable only inside the assembly or from derived types. Like every property in this
        /// class it is get-only, and its backing field is set only by LoadFromXml, so it reads null
        /// on a newly constructed object.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Its metadata lists the words this string may hold: true, false, yes, no and
        /// defaultValue.
        /// </summary>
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

        /// <summary>
        /// Public and not readonly, so callers can replace or edit this array. It holds the same
        /// five privileges as the Meta definition below, but it is a separate array object.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "access-protocol-l3",
            "admin",
            "fabric-protocol-l3",
            "tenant-ext-protocol-l3",
            "tenant-protocol-l3"
        };

        /// <summary>
        /// The arguments, in order, are the C# name, the XML attribute name, the value type, a
        /// version constant, an access kind, two numeric arguments (0 and 256 here, null where
        /// absent), a pattern, a list of named values and a range string.
        /// </summary>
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

        /// <summary>
        /// The pattern takes a four-digit year, a month from 01 to 12, a day from 00 to 31, then T,
        /// an hour from 00 to 23, minutes and seconds from 00 to 59, an optional dot with three
        /// digits and an optional +hh:mm offset. The value list adds never.
        /// </summary>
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
        /// One of the two ReadWrite entries in this class's metadata. The pattern allows up to
        /// three of created, modified and deleted joined by commas, such as created,modified, and
        /// it also matches the empty string.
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
                        "dhcpClient",
                        "unspecified"
                    },
                    new string[] { "0-4294967295" });

        /// <summary>
        /// tDn takes the same 0 and 256 arguments as dn and has no pattern or value list.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta =
            new AciPropertyMeta("TDn", "tDn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
                    0, 256, null,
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
        /// Class-level metadata: the C# class name, the XML element name that WriteXml uses, the
        /// text rsclient, access OutputOnly, an empty list, the privilege list, and all twelve
        /// property metas in the same order as the attributes in WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("DhcpRsClient", "dhcpRsClient", "rsclient",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] { },
                new string[] {
                    "access-protocol-l3",
                    "admin",
                    "fabric-protocol-l3",
                    "tenant-ext-protocol-l3",
                    "tenant-protocol-l3"
                },
                new AciPropertyMeta[] {
                    DnMeta,
                    ForceResolveMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    RTypeMeta,
                    RnMeta,
                    StateMeta,
                    StateQualMeta,
                    StatusMeta,
                    TClMeta,
                    TDnMeta,
                    TTypeMeta
                });


        /// <summary>
        /// childAction has no AciPropertyMeta entry, but it is still read from and written to XML
        /// like the other fields.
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
        /// <summary>
        /// Leaves the object detached: no parent is set, and every field stays null until
        /// LoadFromXml runs.
        /// </summary>
        public DhcpRsClient()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with pMo. pMo must not be
        /// null, because AddManagedObject is called on it directly.
        /// </summary>
        public DhcpRsClient(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only appends to the inherited child list. Unlike the parent constructor, it does not
        /// call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under dhcpRsClient, the same XML name that Meta lists for this class.
            WriteXml(w, "dhcpRsClient", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that IsDirty reports as clean writes nothing at all: no
            // element and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute in this method is guarded by option == All. Under any other option
            // the element is written with no attributes, only its children.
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

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern matches the
                // longest prefix that ends in a slash and has balanced square brackets, so a slash
                // inside brackets never ends the prefix. For dn a/b-[c/d]/e the prefix a/b-[c/d]/
                // is removed and e is written. A dn with no slash outside brackets is written
                // whole.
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


            // Children must come after every attribute, because XmlWriter cannot add attributes to
            // an element once its content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element. The saved value decides below
            // whether there is child content to read.
            Boolean fromTag = r.IsEmptyElement;

            // The handle is stored before any child is created, and the same handle is passed to
            // each child's LoadFromXml.
            SetHandle(Acihandle);
            // Attribute order matters for rn. The dn fallback in the rn case uses this.dn as it
            // stands at that moment, so it takes effect only when dn appears earlier in the
            // element.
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
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;

                        default:
                            // An unknown attribute is kept under its name with the first letter
                            // raised to upper case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Only the default case does more than assign a string, so this mainly catches
                    // a failing Add to xtraProperty. The value is then stored by key assignment
                    // instead, and one bad attribute does not stop the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, so the method returns with the reader still
            // on it.
            if (fromTag)
            {
                return;
            }

            // Reads until this element's end tag and skips text, comments and other non-element
            // nodes. Each child element becomes an object chosen by ClassFactory from its tag name
            // and is added to child. Its LoadFromXml then runs with the same reader and handle,
            // and for classes like this one that reads up to the child's own end tag, so this loop
            // resumes at the parent's level.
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
            // string.Format with no arguments returns its format string unchanged, so this always
            // returns the fixed text None.
            return string.Format("None");
        }

        public override void MarkDirty()
        {
            // Replaces any bits dirtyMask0 held with FLD_MASK0 rather than adding to them.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The low four bits: 1 + 2 + 4 + 8 = 0xf.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Maps each XML attribute name to a 1-based position that follows the attribute order of
        /// WriteXml, from childAction at 1 to tType at 13.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
        {
            {"childAction", 1},
            {"dn", 2},
            {"forceResolve", 3},
            {"lcOwn", 4},
            {"modTs", 5},
            {"rType", 6},
            {"rn", 7},
            {"state", 8},
            {"stateQual", 9},
            {"status", 10},
            {"tCl", 11},
            {"tDn", 12},
            {"tType", 13},
        };
    }
}
