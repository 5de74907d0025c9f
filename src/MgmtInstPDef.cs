/*
 * Models one mgmtInstPDef object as a read-only node in an object tree and converts it to and from
 * XML. It carries the same attributes as MgmtInstP apart from uid, but it has no setters and no
 * validation attributes, so LoadFromXml is the only way its fields get values. WriteXml writes its
 * own attributes only in All mode; in Dirty mode an object that counts as dirty writes a bare
 * element and then its children. Attributes that LoadFromXml does not recognise, uid included, are
 * kept in xtraProperty, but WriteXml never writes them back.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Every property of this class is getter-only; the fields are filled by LoadFromXml alone.
    /// </summary>
    public class MgmtInstPDef : ManagedObject {
        /// <summary>
        /// KFS: (key,index of property)
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// FLD Mask
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Creates an object with no parent link; it has no values until LoadFromXml runs.
        /// </summary>
        public MgmtInstPDef(): base()
        {
        }

        /// <summary>
        /// Constructor to add ManagedObject as ManagedObject
        /// </summary>
        /// <param name="pMo">Object to become parent of this managedobject </param>
        public MgmtInstPDef(ManagedObject pMo)
        {
            // The parent link is set first, then the parent registers this object; a null pMo
            // fails at the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns all four bits at once and drops any earlier value of the mask.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Only admin is listed, the same single name passed to Meta; the array is static and
        /// shared by every instance.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };

        /// <summary>
        /// Allows up to eleven comma-separated issue codes, and an empty value matches too; nothing
        /// in this class checks values against it.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta(
            "ConfigIssues",
            "configIssues",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}",
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Given as a list of six states rather than a pattern.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta(
            "ConfigSt",
            "configSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "applied",
                "applying",
                "defaultValue",
                "failed-to-apply",
                "not-applied",
                "temp-failed-to-apply",
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Describes descr as ReadWrite, yet this class has no Descr setter; the value still only
        /// arrives through LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Like MonPolDn and Rn, passes the numbers 0 and 256 where the other metas pass two nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf",
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// The pattern requires a four-digit year, a 'T' between date and time, and any offset to
        /// start with '+'; defaultValue and never are listed as values as well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue",
                "never",
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn",
            "monPolDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Naming access ties name to the instp-{name} pattern in Meta and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            "[\\-\\.:_a-zA-Z0-9]{1,64}",
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta(
            "PcTag",
            "pcTag",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "any",
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Lists five priority values; unlike MgmtInstP, no attribute on the Prio property enforces
        /// them.
        /// </summary>
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta(
            "Prio",
            "prio",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
                "level1",
                "level2",
                "level3",
                "unspecified",
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta(
            "Scope",
            "scope",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
            },
            new string[] {
                "0-16777215",
            });

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// OutputOnly fits a class with no setters; the child list names MgmtSubnetDef, and admin
        /// is the only privilege. The property metas stop at Status, since there is no Uid meta
        /// here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "MgmtInstPDef",
            "mgmtInstPDef",
            "instp-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {
                "FaultCounts",
                "FaultDelegate",
                "FaultInst",
                "FvRInfoHolder",
                "FvRtARemoteHostToEpg",
                "FvRtEpg",
                "FvRtNtpProvToEpg",
                "FvRtProfileToEpg",
                "FvRtSecProvToEpg",
                "HealthInst",
                "MgmtSubnetDef",
                "TagAliasDelInst",
                "TagAliasInst",
                "TagInst",
            },
            new string[] {
                "admin",
            },
            new AciPropertyMeta[] {
                ConfigIssuesMeta,
                ConfigStMeta,
                DescrMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                PcTagMeta,
                PrioMeta,
                RnMeta,
                ScopeMeta,
                StatusMeta,
            });

        #region Properties
        /* ChildAction */
        private string childAction;
        /// <summary>
        /// Child Action
        /// 
        /// Access Privilege Flags:
        /// 
        /// </summary>
        protected internal string ChildAction {
            // Set only by LoadFromXml and written only in All mode, like every other attribute in
            // this class.
            get {
                return this.childAction;
            }
        }

        /* ConfigIssues */
        private string configIssues;
        /// <summary>
        /// Configuration Issues
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string ConfigIssues {
            // Getter-only; LoadFromXml assigns the field directly, so no dirty bit is ever tied to
            // it.
            get {
                return this.configIssues;
            }
        }

        /* ConfigSt */
        private string configSt;
        /// <summary>
        /// Configuration State
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string ConfigSt {
            get {
                return this.configSt;
            }
        }

        /* Descr */
        private string descr;
        /// <summary>
        /// Description
        /// 
        /// Tags:
        /// informal
        /// 
        /// Range:
        /// 0 - 128
        /// 
        ///     Allowed characters: ` !#$%&amp;\'()*+,-./:;?@\\_{|}~a-zA-Z0-9`
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string Descr {
            // With no setter and no RegularExpression attribute, a loaded description is never
            // checked against DescrMeta's pattern.
            get {
                return this.descr;
            }
        }

        /* LcOwn */
        private string lcOwn;
        /// <summary>
        /// Local ownership
        /// 
        /// Access Privilege Flags:
        /// 
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /* ModTs */
        private string modTs;
        /// <summary>
        /// Modified Timestamp
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /* MonPolDn */
        private string monPolDn;
        /// <summary>
        /// Monitoring policy attached to this observable object
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        /* Name */
        private string name;
        /// <summary>
        /// Name
        /// 
        /// Attributes:
        /// Range: 1 - 64
        /// Default value: default
        /// 
        ///     Allowed values: `[\-\.:_a-zA-Z0-9]{1,64}`
        /// 
        /// Attributes:
        /// Range: 0 - 4294967295
        /// Default value: default
        /// 
        /// Access Privilege Flags:
        /// 
        /// 
        /// </summary>
        public string Name {
            get {
                // Also read by MakeRn, so the relative name follows whatever name was loaded.
                return this.name;
            }
        }

        /* PcTag */
        private string pcTag;
        /// <summary>
        /// Policy tag for validation - set by EPG's policy group
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string PcTag {
            get {
                return this.pcTag;
            }
        }

        /* Prio */
        private string prio;
        /// <summary>
        /// QoS priority
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string Prio {
            get {
                // Holds whatever text was loaded, unchecked, even a value outside the five listed
                // in PrioMeta.
                return this.prio;
            }
        }

        /* Scope */
        private string scope;
        /// <summary>
        /// Config Domain
        /// 
        /// Range:
        /// 0 - 16777215
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string Scope {
            get {
                return this.scope;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Appends to the child list without setting the child's parent link or any dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses mgmtInstPDef as the element name, the same XML name given to Meta.
            WriteXml(w, "mgmtInstPDef", option);
        }

        /// <summary>
        /// Writes the start element, then the attributes only when option is All, then the children
        /// and the end tag. With any other option, this element carries no attributes of its own.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, its children included.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                // Every attribute below has the same All-only guard, so dirtyMask0 is never
                // consulted for attributes in this class.
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configIssues", this.configIssues);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configSt", this.configSt);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                // Unlike MgmtInstP, descr is guarded by the All check rather than by a dirty bit,
                // because this class has no setter that could mark it.
                w.WriteAttributeString("descr", this.descr);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                // name is also All-only here, so a Dirty write never carries the name attribute.
                w.WriteAttributeString("name", this.name);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pcTag", this.pcTag);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("prio", this.prio);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                // The regex skips '/' characters inside square brackets, so dn
                // "uni/p-[a/b]/instp-c" yields "instp-c"; a dn with no '/' outside brackets is
                // returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("scope", this.scope);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                // status comes from a field not declared in this class; it is the last attribute,
                // and no uid or extra attributes follow.
                w.WriteAttributeString("status", this.status);
            }
            // Children follow the attributes, because an XmlWriter cannot add attributes once
            // child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Reads the attributes into fields or
        /// xtraProperty, then builds one child per nested element until the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
            // Saved before the attribute loop, because IsEmptyElement reports false while the
            // reader is on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set first and passed unchanged to every child built below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try { 
                    // There is no uid case here, so a uid attribute falls to the default branch
                    // and is stored in xtraProperty under the key FirstCharUpper produces.
                    switch (r.Name) {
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
                        case "rn":
                            // The empty-rn fallback uses dn only if the dn attribute came earlier
                            // in the same element; otherwise the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
						    // These entries are kept only in memory: this class's WriteXml has no
						    // loop that writes xtraProperty back out.
						    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						    break;
                    }
                } catch {
					// A value that cannot be stored is kept in xtraProperty instead.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            
            // An empty element has no end tag, so reading further would pull the parent's
            // following nodes in as children.
            if (isEmptyElement) return;

            while (r.Read())
            {
                // End of current tag?
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Ignore non component tag
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // ClassFactory maps the element name to a new object, which is added to the list
                // before it loads.
                AciBase component = ClassFactory.CreateObject(r.Name);
                this.child.Add(component);
                // The child reads its own attributes and subtree; the loop relies on it stopping
                // at its own end so that the next Read reaches a sibling or this element's end
                // tag.
                component.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Example: a loaded name "oob" gives "instp-oob"; with no name loaded, the result is
            // "instp-".
            return string.Format("instp-{0}", this.name);
        }

        public string MakePDn()
        {
            // Always returns the literal "None", whatever the object's dn or parent.
            return string.Format("None");
        }
        #endregion
    }
}
