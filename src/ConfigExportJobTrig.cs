/*
 * Holds one configuration object as string attributes plus a numeric uid, and moves it to and from
 * XML. Writable properties check each new value against the regular expression on the property,
 * then record the change as a bit in dirtyMask0. WriteXml then emits either every attribute or,
 * with WriteXmlOption.Dirty, only those whose bits are set. LoadFromXml assigns fields directly,
 * skipping validation and the mask, then builds child objects from nested elements. Static
 * metadata at the end repeats each property's XML name, access kind and pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, dirtyMask0, child and xtraProperty are not declared here; they are inherited
    /// and shared by the setters, WriteXml and LoadFromXml.
    /// </summary>
    public class ConfigExportJobTrig : ManagedObject
    {
        private string adminState;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string policyName;
        private string scheduler;
        private string seqNum;
        /// <summary>
        /// Filled through XmlConvert.ToUInt16, so only 0 to 65535 loads into this field.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each writable property owns one bit. The lower four bits 0x1, 0x2, 0x4 and 0x8 are
        /// tested in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x000010;
        private const uint FLD_MASK0_DESCR = 0x000020;
        private const uint FLD_MASK0_NAME = 0x000040;
        private const uint FLD_MASK0_OWNERKEY = 0x000080;
        private const uint FLD_MASK0_OWNERTAG = 0x000100;
        private const uint FLD_MASK0_SCHEDULER = 0x000200;
        /// <summary>
        /// 1023 is 0x3FF, the union of all ten bits from 0x1 to 0x200, so it marks every field
        /// dirty at once.
        /// </summary>
        private const uint FLD_MASK0 = 1023;

        public ConfigExportJobTrig()
            : base()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first, then this object is appended to the
        /// parent's children.
        /// </summary>
        public ConfigExportJobTrig(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the mask rather than OR-ing into it, so a later Dirty write emits all
            // writable attributes, dn, rn, status and the extra properties.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The same five values are listed in AdminStateMeta, so keep both in step when changing
        /// them.
        /// </summary>
        [RegularExpression("^(defaultValue|trigger|trigger-immediate|triggered|untriggered)$")]
        public string AdminState 
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // Throws ValidationException on a mismatch before the mask or field changes, so a
                // rejected value leaves the object untouched. Null and empty strings pass, since
                // RegularExpressionAttribute accepts them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminState"});

                // Set even when the new value equals the old one, so any assignment causes a Dirty
                // write of this attribute.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;

                this.adminState = value;
            }
        }

        /// <summary>
        /// Has no setter and is filled only by LoadFromXml; WriteXml emits it only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction 
        {
            get
            {
                return this.childAction;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr 
        {
            get
            {
                return this.descr;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});

                dirtyMask0 |= FLD_MASK0_DESCR;

                this.descr = value;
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
        /// The pattern asks for 1 to 64 characters, but an empty string still passes validation,
        /// and MakeRn then yields a bare prefix.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name 
        {
            get
            {
                return this.name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});

                dirtyMask0 |= FLD_MASK0_NAME;

                this.name = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey 
        {
            get
            {
                return this.ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});

                dirtyMask0 |= FLD_MASK0_OWNERKEY;

                this.ownerKey = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag 
        {
            get
            {
                return this.ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});

                dirtyMask0 |= FLD_MASK0_OWNERTAG;

                this.ownerTag = value;
            }
        }

        public string PolicyName 
        {
            get
            {
                return this.policyName;
            }
        }

        /// <summary>
        /// Allows at most 16 characters from a narrower set than Descr, with no spaces.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Scheduler 
        {
            get
            {
                return this.scheduler;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Scheduler"});

                dirtyMask0 |= FLD_MASK0_SCHEDULER;

                this.scheduler = value;
            }
        }

        public string SeqNum 
        {
            get
            {
                return this.seqNum;
            }
        }

        public ushort Uid 
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Only appends. Unlike the parent-taking constructor it does not call
        /// SetParentManagedObject, and it leaves dirtyMask0 unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "configExportJobTrig" as the element name, the same XML name given in Meta.
            WriteXml(w, "configExportJobTrig", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // we don't need to write out anything if it's not dirty
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // start writing out our XML
            w.WriteStartElement(localName);
            // Writable attributes follow one rule: they are written under any option except Dirty,
            // and under Dirty only when their bit is set. Read-only ones such as childAction are
            // written under All alone.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
                w.WriteAttributeString("adminState", this.adminState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            // dn has no setter in this class, so within this class its bit 0x1 is set only by
            // MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", this.ownerTag);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyName", this.policyName);
            // When rn is empty but dn is known, rn is derived by deleting the prefix of dn up to
            // its last slash outside square brackets. The balancing group d counts open brackets,
            // and the conditional rejects any slash while one is unclosed. For dn "uni/a-[x/y]",
            // the slash inside the brackets is skipped, so rn becomes "a-[x/y]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SCHEDULER) != 0)
                w.WriteAttributeString("scheduler", this.scheduler);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("seqNum", this.seqNum);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            // Skipped when a Uid key exists among the extra properties, such as a uid kept raw by
            // the catch in LoadFromXml. The loop below then writes that value instead of a second
            // uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Attributes without a field of their own are replayed from xtraProperty, all governed
            // by the single bit 0x8.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
                foreach (string xtraKey in this.xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(xtraKey), this.xtraProperty[xtraKey]);
            // Children are written inside this element, with the same option, before the element
            // is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            // Fields are assigned directly instead of through the setters, so loading neither
            // validates values nor sets dirty bits.
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "policyName":
                            this.policyName = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only if the dn attribute came before rn in
                            // the element, since attributes are read in document order; WriteXml
                            // writes dn first.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scheduler":
                            this.scheduler = r.Value;
                            break;
                        case "seqNum":
                            this.seqNum = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on non-numeric text or on values above
                            // 65535, such as "70000". The catch then keeps the text as an extra
                            // property, and uid keeps its previous value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names go to the extra properties. If Add throws,
                            // such as for a key already present, the catch stores the value by
                            // indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // The exception itself is discarded; only the raw attribute value survives.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's nodes.
            if (isEmptyElement)
                return;
            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element and ends the load. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the concrete class. The object is added to child before
                // it loads its own attributes and nested elements.
                AciBase aciObject = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For Name "job1" this gives "configexptrig-job1", the form written as
            // "configexptrig-{name}" in Meta. A null name yields "configexptrig-".
            return string.Format("configexptrig-{0}", this.name);
        }

        public string MakePDn()
        {
            // Returns the same fixed string for every instance, whatever the fields hold.
            return string.Format("trigcont/state");
        }

        /// <summary>
        /// Public and static, so one array is shared by all instances; Meta carries its own
        /// separate "admin" list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
              "admin"
        };

        /// <summary>
        /// Lists named values instead of a pattern; they match the RegularExpression on AdminState.
        /// </summary>
        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
            "defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered",
        }, new string[] {
              "0-4294967295"
        });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
        }, new string[] {
              "0-4294967295"
        });

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 where the other entries pass two
        /// nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new string[] {
              "0-4294967295"
        });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",
        }, new string[] {
              "0-4294967295"
        });

        /// <summary>
        /// The pattern expects a date and a time joined by T, with an optional three-digit fraction
        /// and an optional +hh:mm offset. Its named values are defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue", "never",
        }, new string[] {
              "0-4294967295"
        });

        /// <summary>
        /// Name is the only property with Naming access, and the one MakeRn builds the rn from. Its
        /// pattern is the Name attribute's pattern without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {
        }, new string[] {
              "0-4294967295"
        });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
        }, new string[] {
              "0-4294967295"
        });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {
        }, new string[] {
              "0-4294967295"
        });

        /// <summary>
        /// Read-only here, yet it carries the same pattern as Scheduler.
        /// </summary>
        public static readonly AciPropertyMeta PolicyNameMeta = new AciPropertyMeta("PolicyName", "policyName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
        }, new string[] {
              "0-4294967295"
        });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new string[] {
              "0-4294967295"
        });

        public static readonly AciPropertyMeta SchedulerMeta = new AciPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
        }, new string[] {
              "0-4294967295"
        });

        public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
        }, new string[] {
              "0-4294967295"
        });

        /// <summary>
        /// Accepts up to three comma-joined words from created, modified and deleted, for example
        /// "created,modified". status has no setter in this class, and in Dirty writes it depends
        /// on bit 0x4.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
              "0-4294967295"
        });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
              "0-4294967295"
        });

        /// <summary>
        /// Gives the XML element name, the rn format that MakeRn follows, and the fourteen property
        /// entries in the same alphabetical order in which WriteXml writes attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ConfigExportJobTrig", "configExportJobTrig", "configexptrig-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
            "FaultDelegate", "TrigRtTriggerable", "TrigTriggeredWindow"
        }, new string[] {"admin"}, new AciPropertyMeta[] {
            AdminStateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, 
            NameMeta, OwnerKeyMeta, OwnerTagMeta, PolicyNameMeta, RnMeta, 
            SchedulerMeta, SeqNumMeta, StatusMeta, UidMeta,
        });
    }
}
