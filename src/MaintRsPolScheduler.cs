/*
 * Holds one maintRsPolScheduler relation object in memory and converts it to and from an XML
 * element. LoadFromXml copies attributes into private fields, stores unknown or unparseable ones
 * in xtraProperty, and recursively loads child elements created by ClassFactory. WriteXml writes
 * the attributes first and the children after them. In All mode every field is written; in Dirty
 * mode only dn, rn, status, the extra properties and tnTrigSchedPName are written, each gated by a
 * dirtyMask0 bit. TnTrigSchedPName is the one field with a public setter: it checks the value
 * against a pattern before setting its dirty bit and storing it, while MarkDirty sets all five
 * bits at once.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    using System;

    /// <summary>
    /// Deployment Source to Trigger Scheduler    Relation Source (MO Query)
    ///
    /// target filter: ''named''
    /// target subject: ''taboo:TriggerScheduler,trigger:InetScheduler,trigger:OneshotScheduler,trigger:RecurringWindow''
    /// relation subject: '''
    /// source: ''rsp''
    ///
    ///</summary>
    public class MaintRsPolScheduler : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default until LoadFromXml or the TnTrigSchedPName setter fills
        /// it.
        /// </summary>
        public MaintRsPolScheduler()
        {
        }

        /// <summary>
        /// Sets pMo as the parent before registering this object with it; a null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public MaintRsPolScheduler(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Filled by LoadFromXml from the attributes of the same name; outside code can change only
        /// tnTrigSchedPName, through its validated setter.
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
        /// Holds whatever was loaded or last accepted by the setter; loaded values are not checked
        /// against the name pattern.
        /// </summary>
        private string tnTrigSchedPName;
        /// <summary>
        /// As a ushort it holds 0 to 65535; any other uid text goes to xtraProperty under "Uid".
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Carries the same two privileges that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-util" };

        public override void MarkDirty()
        {
            // Sets bits 0x1 (dn), 0x2 (rn), 0x4 (status), 0x8 (extras) and 0x10
            // (tnTrigSchedPName), so the next Dirty write includes all five attributes but none of
            // the read-only target fields.
            this.dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        ///Child object action
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        ///<summary>
        ///Do not resolve the target
        ///</summary>
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }


        ///<summary>
        ///source of the configuration/state. ''implicit'' refers to system defined, ''local'' refers configured using this system's managed object model, ''policy'' refers to configuration policy sent from Application Policy Infrastructure Controller, and ''replica'' refers to configuration replicated from another system.
        ///</summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        ///<summary>
        ///Time Modified
        ///</summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }


        /// <summary>
        /// Read-only; it comes only from the monPolDn attribute and is written only in All mode.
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

        /// <summary>
        /// Read-only; TClMeta, StateMeta and StateQualMeta below list the values these fields may
        /// hold, for example "formed" or "missing-target".
        /// </summary>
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
        /// Read-only, with no dirty bit, so tContextDn is written only in All mode.
        /// </summary>
        public string TContextDn
        {
            get
            {
                return this.tContextDn;
            }
        }

        /// <summary>
        /// Unlike in the notification relation, TDn here has no setter and TDnMeta is ReadOnly, so
        /// tDn is never part of a Dirty write.
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        /// <summary>
        /// Read-only; TRnMeta below gives it 0 and 512 where the dn-like fields have 0 and 256.
        /// </summary>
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
        /// The anchors make the whole value match: up to 64 characters from letters, digits, '-',
        /// '.', ':' and '_'.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnTrigSchedPName
        {
            get
            {
                return this.tnTrigSchedPName;
            }
            set
            {
                // ValidateProperty throws ValidationException when the value breaks the
                // RegularExpression attribute above, before the dirty bit or the field changes.
                // "sched_1" passes, while "a b" (it has a space) or a 65-character name fails.
                // RegularExpressionAttribute treats null and empty as valid, so those pass.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnTrigSchedPName" });
                // Set only after validation has succeeded, so a rejected value leaves both the
                // mask and the stored name as they were.
                this.dirtyMask0 |= FLD_MASK0_TNTRIGSCHEDPNAME;
                this.tnTrigSchedPName = value;
            }
        }

        /// <summary>
        /// Stays 0 until a uid attribute parses.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }


        /// <summary>
        /// Method to Add Child Managed Object
        /// </summary>
        /// <param name="mo">
        /// Child Managed Object to be Added
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the child list without setting this object as parent; the cast throws
            // InvalidCastException when mo is not an AciBase.
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Method to WriteXml Managed Object
        /// </summary>
        /// <param name="w">
        /// XmlWriter
        /// </param>
        /// <param name="option">
        /// WriteXmlOption.ALL or WriteXmlOption.DIRTY
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under the element name "maintRsPolScheduler", the XML name that Meta also
            // uses.
            WriteXml(w, "maintRsPolScheduler", option);
        }

        /// <summary>
        /// Method to WriteXml Managed Object
        /// </summary>
        /// <param name="w">
        /// XmlWriter
        /// </param>
        /// <param name="localName">
        /// localname
        /// </param>
        /// <param name="option">
        /// WriteXmlOption.ALL or WriteXmlOption.DIRTY
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Nothing is written for an object that reports no changes in Dirty mode, so its
            // children are not visited either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction, like every read-only attribute, appears only when the option is All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Under Dirty, dn needs bit 0x1; under any other option it is always written.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1U) != 0))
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
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2U) != 0))
            {
                // The pattern strips everything up to the last slash outside square brackets:
                // "uni/x/rspolScheduler-[p/q]" gives "rspolScheduler-[p/q]". A dn with no such
                // slash is written unchanged, and an rn that is already set is written as it is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            // Under Dirty, status needs bit 0x4, which MarkDirty sets.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4U) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            // The target attributes tContextDn, tDn, tRn and tType have no dirty bit and are
            // written only when the option is All.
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
            // Under Dirty this needs the bit from the TnTrigSchedPName setter or MarkDirty; a
            // value loaded from XML alone does not set it.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TNTRIGSCHEDPNAME) != 0))
            {
                w.WriteAttributeString("tnTrigSchedPName", this.tnTrigSchedPName);
            }
            // Left out when a uid that failed to parse sits in xtraProperty as "Uid", because the
            // extras loop writes that text instead. For example, uid="-1" does not parse as ushort
            // and is written back as "-1".
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Under Dirty the whole set of extras goes out together when bit 0x8 is set; no single
            // extra property can be selected.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8U) != 0))
            {
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children follow the attributes because XmlWriter does not accept attributes after
            // child content; they are written with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method to Load Data from XML
        /// </summary>
        /// <param name="r">
        /// XmlReader
        /// </param>
        /// <param name="Acihandle">
        /// AciHandle (optional)
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element, because IsEmptyElement is
            // false once it has moved to an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute or child is read, and the same handle is
            // passed to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Exceptions from any case, whether from the uid parse, the rn regex or the
                    // Add in the default case, go to the catch below.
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
                            // Fills an empty rn from the dn loaded so far; when dn appears later
                            // in the element, rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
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
                        case "tnTrigSchedPName":
                            // Assigned straight to the field, so a loaded name skips the setter's
                            // pattern check and leaves the dirty bit unset.
                            this.tnTrigSchedPName = r.Value;
                            break;
                        case "uid":
                            // Throws on text that is not a whole number from 0 to 65535; the catch
                            // keeps the raw text under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Any attribute with no case of its own is kept under its name passed
                            // through FirstCharUpper, so WriteXml can write it out again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Uses the indexer rather than Add, so a key already in xtraProperty is
                    // overwritten instead of causing another failure.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing more to read; going on would start consuming the
            // parent's remaining nodes.
            if (isEmpty)
            {
                return;
            }
            // Every child consumes its own subtree up to its end tag, so the first EndElement seen
            // here closes this element, and the reader is left on it.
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
                // ClassFactory picks the type from the element name; the child is listed before it
                // loads and receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the literal "None"; no field is used.
            return string.Format("None");
        }

/**
Meta Information for Managed Object MaintRsPolScheduler
**/
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Entries list the property name, XML attribute name, type, version and access type, then
        /// two numbers or nulls, an optional pattern, allowed values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a date and a time of day with an optional three-digit fraction and an optional
        /// "+hh:mm" offset, or the listed value "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none", },new string[] {"0-4294967295"});
        /// <summary>
        /// Writable; it takes up to three of created, modified and deleted separated by commas,
        /// such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// For this relation the target class may be "trigSchedP", "unspecified" or "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "trigSchedP", "unspecified", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// The only entry here with 512 instead of 256 as its second number.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name", },new string[] {"0-4294967295"});
        /// <summary>
        /// The same character set and 0 to 64 length as the attribute on TnTrigSchedPName, but
        /// without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnTrigSchedPNameMeta = new AciPropertyMeta("TnTrigSchedPName", "tnTrigSchedPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Typed ushort, in line with the field and its parse.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"});

/**
This class Meta Information
**/
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRsPolScheduler", "maintRsPolScheduler", "rspolScheduler", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-protocol-util"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnTrigSchedPNameMeta, UidMeta});

        /// <summary>
        /// 0x1F covers the five bits that WriteXml tests under Dirty: 0x1, 0x2, 0x4, 0x8 and 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;
        /// <summary>
        /// The only named bit; the setter ORs it in and WriteXml tests it before writing
        /// tnTrigSchedPName.
        /// </summary>
        private const uint FLD_MASK0_TNTRIGSCHEDPNAME = 0x10U;
    }
}
