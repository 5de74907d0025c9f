/*
 * Reads and writes one managed object whose tCl meta allows fvEpP or unspecified, following the
 * same layout as SpanRsSrcToCtxDef apart from the names. Each known XML attribute is copied into a
 * string field by LoadFromXml, and unknown ones go into xtraProperty. Nested elements are created
 * through ClassFactory and loaded recursively with the same handle. WriteXml writes the attributes
 * back and delegates nested objects to childWriteXml, while the AciPropertyMeta fields and Meta
 * describe the type. An empty rn is derived from dn in both directions.
 */
using System;

namespace Calranex.Aci
{
    /// <summary>
    /// Every declared attribute is a string exposed through a getter only and assigned in this
    /// class only while loading; dn, rn and status come from ManagedObject.
    /// </summary>
    public class SpanRsSrcToEpP : ManagedObject
    {
        /// <summary>
        /// A separate public array with the same two names as the privileges passed to Meta; the
        /// two arrays do not share storage.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "admin",

            "tenant-protocol-l2" };

        /// <summary>
        /// Builds a detached object: no parent, and all declared fields null until LoadFromXml
        /// runs.
        /// </summary>
        public SpanRsSrcToEpP()
        {
        }

        /// <summary>
        /// Sets the parent first and then adds this object to pMo; a null pMo throws on the second
        /// call.
        /// </summary>
        public SpanRsSrcToEpP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright, overwriting whatever dirtyMask0 held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only appends to child; no parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        private string childAction;
        /// <summary>
        /// The one getter that is not public.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        private string forceResolve;
        public string ForceResolve
        {
            get { return this.forceResolve; }
        }

        private string lcOwn;
        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        private string modTs;
        public string ModTs
        {
            get { return this.modTs; }
        }

        private string monPolDn;
        public string MonPolDn
        {
            get { return this.monPolDn; }
        }

        private string rType;
        public string RType
        {
            get { return this.rType; }
        }

        private string state;
        public string State
        {
            get { return this.state; }
        }

        private string stateQual;
        public string StateQual
        {
            get { return this.stateQual; }
        }

        private string tCl;
        public string TCl
        {
            get { return this.tCl; }
        }

        private string tDn;
        public string TDn
        {
            get { return this.tDn; }
        }

        private string tType;
        public string TType
        {
            get { return this.tType; }
        }
        #region Get/Set

        /// <summary>
        /// Dn, MonPolDn, Rn and TDn pass 0 and 256 after the access type and list no allowed words;
        /// every other meta here passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
            ("Dn",
            "dn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]
            {
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta
            ("ForceResolve",
            "forceResolve",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
    "defaultValue",
    "false",
    "no",
    "true",
    "yes"
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta
            ("LcOwn",
            "lcOwn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
    "defaultValue",
    "implicit",
    "local",
    "policy",
    "replica",
    "resolveOnBehalf"
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        /// <summary>
        /// Pattern: four-digit year, month, day, T, hours, minutes, seconds, an optional
        /// three-digit fraction and an optional plus-sign offset; the word list adds "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
            ("ModTs",
            "modTs",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]
            {
    "defaultValue",
    "never"
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        /// <summary>
        /// Described exactly like DnMeta apart from its names.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta
            ("MonPolDn",
            "monPolDn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]
            {
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta
            ("RType",
            "rType",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
    "defaultValue",
    "local",
    "mo",
    "service"
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
            ("Rn",
            "rn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]
            {
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        /// <summary>
        /// The listed words are the only fixed values this meta names for state.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta
            ("State",
            "state",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
    "defaultValue",
    "formed",
    "invalid-target",
    "missing-target",
    "unformed"
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta
            ("StateQual",
            "stateQual",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
    "default-target",
    "defaultValue",
    "mismatch-target",
    "none"
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        /// <summary>
        /// Matches up to three comma-joined words from created, modified and deleted. For example,
        /// "deleted" matches through the final optional word alone, and an empty value matches
        /// because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
            ("Status",
            "status",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[]
            {
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        /// <summary>
        /// fvEpP is the only class name listed here, next to defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta
            ("TCl",
            "tCl",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
    "defaultValue",
    "fvEpP",
    "unspecified"
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        /// <summary>
        /// Only this meta and StatusMeta are ReadWrite; the class still offers tDn through a getter
        /// only.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta
            ("TDn",
            "tDn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            0,
            256,
            null,
            new string[]
            {
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta
            ("TType",
            "tType",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
    "all",
    "defaultValue",
    "mo",
    "name"
            },
            new string[]
            {
                "0-4294967295"
            }

            );

        /// <summary>
        /// The second string matches the default element name written by WriteXml. It groups three
        /// nested class names, the privileges and 13 property metas, with no meta for childAction,
        /// although that attribute is indexed and written.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsSrcToEpP",
            "spanRsSrcToEpP",
            "rssrcToEpP",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]
            {

"FaultCounts",
"FaultInst",
"HealthInst"
            },
            new string[]
            {
                "admin",

"tenant-protocol-l2"
            },
            new AciPropertyMeta[]
            {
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
TDnMeta,
TTypeMeta            }
            );

        #endregion /Get/Set

        /// <summary>
        /// Sets the low four bits; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Indexes 14 attribute names with numbers from 1 to 15, leaving 3 without a name.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string,Int32> propertyIndex =
                new System.Collections.Generic.Dictionary<string,Int32>
        {
            {"childAction", 1},

            {"dn", 2},

            {"forceResolve", 4},

            {"lcOwn", 5},

            {"modTs", 6},

            {"monPolDn", 7},

            {"rType", 8},

            {"rn", 9},

            {"state", 10},

            {"stateQual", 11},

            {"status", 12},

            {"tCl", 13},

            {"tDn", 14},

            {"tType", 15},
        };

        /// <summary>
        /// Note: This method is for internal use only, user is not supposed to call this
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Forwards with the element name that Meta also carries, so callers need not pass one.
            WriteXml(w, "spanRsSrcToEpP", option);
        }


        /// <summary>
        /// Note: This method is for internal use only, user is not supposed to call this
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option returns before writing its start tag, so its
            // nested objects are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Attributes follow only when option is All; under any other option that reaches here,
            // the element is bare apart from what childWriteXml adds.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", this.dn); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", this.forceResolve); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", this.lcOwn); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn", this.monPolDn); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rType", this.rType); 
            // With rn empty and dn set, the longest prefix ending in a slash whose brackets are
            // balanced is removed from dn. For example, "a/b-[c/d]/e" gives "e", because the slash
            // inside the brackets cannot end the prefix; if no such slash exists, dn is written
            // unchanged.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", this.state); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", this.stateQual); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", this.status); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", this.tCl); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", this.tDn); 
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", this.tType); 

            // childWriteXml must run before WriteEndElement so that nested objects land inside
            // this element, after all its attributes.
            childWriteXml(w, option); w.WriteEndElement();
        }


        /// <summary>
        /// Note: This method is for internal use only, user is not supposed to call this
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while the reader is still on the element, since after moving to an
            // attribute IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle given here, possibly null, is also passed to each nested object loaded
            // below.
            SetHandle(Acihandle);

            // Walks the attributes in document order; each attribute has its own try, so a failure
            // on one does not skip the rest.
            while(r.MoveToNextAttribute()) try
            {
                switch(r.Name)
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
                    // Reads dn as it stands now, so an empty rn is derived only when dn appeared
                    // earlier among the attributes; a throw from the regex sends the value to
                    // xtraProperty as Rn.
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

                case "tDn":
                    this.tDn = r.Value;
                    break;

                case "tType":
                    this.tType = r.Value;
                    break;

                    default:
                        // An unknown attribute is kept with its first letter made upper case.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
            }
            catch
            {
                // Catches any failure in the try, including from the default case's Add, and
                // stores the value by indexer under the upper-cased name, so loading continues.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

            // Stops here for a self-closing element, which has no content; reading further would
            // consume nodes that belong to the parent or a sibling.
            if (empty) return;
            while(r.Read())
            {
                // Treated as this element's own end tag, since each nested LoadFromXml is expected
                // to leave the reader on its own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Any node that is not an element, such as text or a comment, is passed over.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                // ClassFactory picks the class from the element name; the new object is listed in
                // child before it loads its own attributes and nested elements.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always yields "None", independent of dn or parent; string.Format without arguments
        /// returns the text as given.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }

}
