/*
 * Models one on-demand maintenance policy object that is read from XML and written back. Setters
 * check values against patterns and record each change in a dirty bitmask. LoadFromXml fills the
 * fields from an element's attributes, keeps unknown or unparsable attributes in xtraProperty, and
 * builds child objects through ClassFactory. WriteXml does the reverse: the requested option,
 * together with the dirty bits, decides which attributes it emits. MakeRn forms the relative name
 * from the name field. The static metadata lists the allowed constants and patterns for each
 * attribute.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// On Deman Maintenance Policy Class
    /// The On-Demand maintenance policy is always present in the system and cannot be deleted.
    /// It contains configuration that influences the deferred behavior of maintenance groups and logging parameters that influence the fabric protocols.
    /// </summary>
    public class MaintMaintPOnD : ManagedObject
    {
        /// <summary>
        /// The backing fields hold raw attribute strings exactly as read or set; only uid is
        /// parsed, into a ushort, so it can hold 0 to 65535.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string notifCond;
        private string runMode;
        private string seqNum;
        private string triggerTime;
        private ushort uid;
        /// <summary>
        /// Each writable attribute owns one bit, from 4 to 8. Its setter ORs that bit into
        /// dirtyMask0, and WriteXml in Dirty mode tests it.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 1 << 4;
        private const uint FLD_MASK0_DESCR = 1 << 5;
        private const uint FLD_MASK0_NAME = 1 << 6;
        private const uint FLD_MASK0_NOTIFCOND = 1 << 7;
        private const uint FLD_MASK0_RUNMODE = 1 << 8;
        /// <summary>
        /// The full mask combines bits 0 to 3, which this class does not name, with the five
        /// attribute bits: 0xF | 0x1F0 = 0x1FF. MarkDirty assigns it so that every gated attribute
        /// counts as changed.
        /// </summary>
        private const uint FLD_MASK0 = 1 << 0 | 1 << 1 | 1 << 2 | 1 << 3 | FLD_MASK0_ADMINST | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_NOTIFCOND | FLD_MASK0_RUNMODE;

        public MaintMaintPOnD()
        {
        }

        /// <summary>
        /// Links in both directions: the new object records pMo as its parent, then pMo adds the
        /// object to its own collection. A null pMo fails at the latest on the AddManagedObject
        /// call.
        /// </summary>
        public MaintMaintPOnD(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Administrative status of this policy
        /// </summary>
        [RegularExpression(@"^(defaultValue|triggered|untriggered)$")]
        public string AdminSt
        {
            get { return adminSt; }
            set
            {
                // ValidateProperty checks the value against the RegularExpression attribute above
                // and throws ValidationException on a mismatch. It runs before the dirty bit or
                // the field changes, so a rejected value leaves the object as it was. For example,
                // "triggered" passes but "Triggered" fails, because the match is anchored and
                // case-sensitive.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                dirtyMask0 |= FLD_MASK0_ADMINST; adminSt = value;
            }
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Information about this object
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            set
            {
                // This follows the same validate-then-mark order as AdminSt. The pattern allows up
                // to 128 characters from the listed set, so a description containing a double
                // quote, an apostrophe or angle brackets is rejected.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR; descr = value;
            }
        }

        /// <summary>
        /// A concrete or semi-concrete managed object can be owned by the following entities: 1) implicit: an object that is created implicitly without any user configuration, 2) policy:  an object whose contents is provided indirectly via the resolution of an applicable policy, 3) local: an object that is created as a result of user configuration, 4) replica:  an object whose contents is provided via replication from a shard, 5) resolveOnBehalf: an object that is created due to transitionary phase as a result of user configuration and object resolution is performed by an internal policy manager (to be deprecated).
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        /// The timestamp of when the last modification was made for this MO.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// Monitoring Policy attached to this observable object.
        /// </summary>
        public string MonPolDn
        {
            get { return monPolDn; }
        }

        /// <summary>
        /// A user provided string that is used as a name for the on-demand policy.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return name; }
            set
            {
                // The name feeds MakeRn, so assigning it changes the relative name that MakeRn
                // produces. The pattern allows 1 to 64 letters, digits, '-', '.', ':' or '_'.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME; name = value;
            }
        }

        /// <summary>
        /// Specifies the notification effect following the exection of the on-demand maintenance policy.
        /// </summary>
        [RegularExpression(@"^(defaultValue|notifyAlwaysBetweenSets|notifyNever|notifyOnlyOnFailures)$")]
        public string NotifCond
        {
            get { return notifCond; }
            set
            {
                // Only the four listed constants pass. The same four appear in NotifCondMeta, so
                // the two lists must be kept in step.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "NotifCond" });
                dirtyMask0 |= FLD_MASK0_NOTIFCOND; notifCond = value;
            }
        }

        /// <summary>
        /// Specifies the effect of failures while applying the on-demand maintenance policy.
        /// </summary>
        [RegularExpression(@"^(defaultValue|pauseAlwaysBetweenSets|pauseNever|pauseOnlyOnFailures)$")]
        public string RunMode
        {
            get { return runMode; }
            set
            {
                // Like NotifCond, the accepted constants must match those listed in RunModeMeta.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "RunMode" });
                dirtyMask0 |= FLD_MASK0_RUNMODE; runMode = value;
            }
        }

        /// <summary>
        /// Modification count for this object
        /// </summary>
        public string SeqNum
        {
            get { return seqNum; }
        }

        /// <summary>
        /// Time after which, the on-demand policy will be triggered if specified.
        /// </summary>
        public string TriggerTime
        {
            get { return triggerTime; }
        }

        public ushort Uid
        {
            get { return uid; }
        }

        /// <summary>
        /// These are the same two privilege strings passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            @"admin",
            @"fabric-protocol-util"
        };

        // ********** Child *********

        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list only. Unlike the pMo constructor, it does not
            // set the child's parent. WriteXml later emits whatever the list holds through
            // childWriteXml.
            child.Add(mo);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so it also sets bits 0 to 3, which no setter in this class
            // touches.
            dirtyMask0 = FLD_MASK0;
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "maintMaintPOnD", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing, not even its
            // children.
            if (option == WriteXmlOption.Dirty && (!IsDirty())) return;

            w.WriteStartElement(localName);
            // A read-write attribute is written when the option is not Dirty or its bit is set, so
            // every option other than Dirty writes it. Read-only attributes such as childAction or
            // lcOwn are written only for All.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) w.WriteAttributeString("adminSt", this.adminSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
            // The dn, rn, status and extra-property attributes are gated by masks that are not
            // declared in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NOTIFCOND) != 0) w.WriteAttributeString("notifCond", this.notifCond);
            // When rn is empty but dn is known, rn is derived by removing everything up to the
            // last '/' outside square brackets. The balancing group d counts open brackets, and
            // the conditional rejects a prefix that leaves one open. For example,
            // "uni/tn-a/ap-[b/c]" gives "ap-[b/c]", not "c]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RUNMODE) != 0) w.WriteAttributeString("runMode", this.runMode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqNum", this.seqNum);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("triggerTime", this.triggerTime);
            // uid is skipped when xtraProperty holds a "Uid" entry, which LoadFromXml creates when
            // the uid text fails to parse. The raw text then comes out once, through the
            // extra-property loop, instead of alongside the ushort field.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Extra attributes are written under their key passed through Utils.FirstCharLower,
            // while LoadFromXml stored them under Utils.FirstCharUpper of the attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) { foreach (string k in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]); } }
            // Children are written after all the attributes because XmlWriter accepts no further
            // attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because it reports
            // false on an attribute node. The saved value decides whether child elements follow.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order, so the rn fallback below sees dn only if
            // dn appeared earlier in the element.
            while (r.MoveToNextAttribute())
            {
                try
                 {

                    // Known attributes overwrite their fields directly, with no validation and
                    // without touching dirtyMask0, so loaded values do not count as changes.
                    switch(r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "notifCond":
                            this.notifCond = r.Value;
                            break;
                        case "rn":
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runMode":
                            this.runMode = r.Value;
                            break;
                        case "seqNum":
                            this.seqNum = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "triggerTime":
                            this.triggerTime = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for text such as "abc" or "70000". The
                            // catch then keeps the raw text in xtraProperty under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names are stored under Utils.FirstCharUpper of the
                            // name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 } catch
                 {
                   // Any failure in the switch, including the uid conversion or the Add above,
                   // lands here. The raw value is stored through the indexer, which replaces
                   // rather than adds, and loading continues with the next attribute.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }

            // An empty element has no children and no end tag, so the reader is left where it is.
            if (isEmpty) return;
            // Reads nodes until this element's end tag, skipping text, comments and whitespace.
            // Each child element is created by ClassFactory from its tag name, added to child, and
            // then reads its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Naming information for this MO.
        /// </summary>
        public override string MakeRn()
        {
            // For example, name "default" gives "maintpolond-default", and a null name gives
            // "maintpolond-".
            return String.Format("maintpolond-{0}", name);
        }

        /// <summary>
        /// Parent Distingushed Name for this MO.
        /// </summary>
        public string MakePDn()
        {
            // Returns a fixed parent path that does not depend on any field.
            return String.Format("uni/fabric");
        }

        /// <summary>
        /// The constant list holds the three values that AdminSt accepts, the same three its setter
        /// pattern allows.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"defaultValue", "triggered", "untriggered"},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null,
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null,
            new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the only property here with Naming access. It matches the {name} placeholder in
        /// Meta and the value MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NotifCondMeta = new AciPropertyMeta("NotifCond", "notifCond", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"defaultValue", "notifyAlwaysBetweenSets", "notifyNever", "notifyOnlyOnFailures"},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null,
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunModeMeta = new AciPropertyMeta("RunMode", "runMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"defaultValue", "pauseAlwaysBetweenSets", "pauseNever", "pauseOnlyOnFailures"},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue"},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TriggerTimeMeta = new AciPropertyMeta("TriggerTime", "triggerTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template here must agree with MakeRn. The privilege list repeats AccessPrivilege,
        /// and the last array holds every property meta declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintMaintPOnD", "maintMaintPOnD", @"maintpolond-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
            new string[] {@"FaultCounts", @"HealthInst", @"MaintRsFwinstlsrc", @"TrigRsTriggerable"},
            new string[] {@"admin", @"fabric-protocol-util"},
            new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NotifCondMeta, RnMeta, RunModeMeta, SeqNumMeta, StatusMeta, TriggerTimeMeta, UidMeta }
        );
    }
}
