/*
 * Models one maintenance-policy object in a managed-object tree: it keeps the object's attributes
 * as strings (plus a numeric uid), reads them from an XML element and writes them back as XML.
 * Setters of the writable properties validate each value against a regular expression and then set
 * a bit in dirtyMask0. WriteXml with the Dirty option uses those bits to emit only changed
 * attributes, while the All option emits every attribute, read-only ones included. LoadFromXml
 * assigns fields directly without validation or dirty bits, keeps unknown or unparsable attributes
 * as extra properties, and builds child objects through ClassFactory. Static metadata describes
 * each property and the class as a whole.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject, whose shared state (dn, rn, status, dirtyMask0, xtraProperty and
    /// child) this class reads and writes directly.
    /// </summary>
    public class MaintMaintP : ManagedObject
    {
        public MaintMaintP() : base()
        {
        }
        /// <summary>
        /// Links both ways: the new object records pMo as its parent, and pMo adds the new object
        /// to its own collection. pMo must not be null, since a method is called on it.
        /// </summary>
        public MaintMaintP(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Every backing field is filled by LoadFromXml; only adminSt, descr, name, notifCond and
        /// runMode also have public setters, and the rest are read-only to callers.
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
        /// Bits 16 through 256 track this class's writable fields. WriteXml tests bits 1, 2, 4 and
        /// 8 for dn, rn, status and the extra properties, so these bits start above them.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 16;
        private const uint FLD_MASK0_DESCR = 32;
        private const uint FLD_MASK0_NAME = 64;
        private const uint FLD_MASK0_NOTIFCOND = 128;
        private const uint FLD_MASK0_RUNMODE = 256;
        /// <summary>
        /// 511 is the union of every bit from 1 to 256, so it covers dn, rn, status, the extra
        /// properties and the five writable fields.
        /// </summary>
        private const uint FLD_MASK0 = 511;
        public override void MarkDirty()
        {
            // Assigns the whole mask instead of OR-ing one bit, so after this call a Dirty write
            // emits every attribute that a Dirty write can ever emit.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Only the three listed words are accepted; RegularExpressionAttribute treats null and
        /// empty strings as valid, so those pass too.
        /// </summary>
        [RegularExpression("^(defaultValue|triggered|untriggered)$")]
        public string AdminSt
        {
            get
            {
                return adminSt;
            }

            set
            {
                // Validation runs first, so if it throws a ValidationException, neither the dirty
                // bit nor the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }

        /// <summary>
        /// Has no setter: it is set only by LoadFromXml and written out only under the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Allows up to 128 characters from a fixed set of letters, digits, space and some
        /// punctuation; a double quote or an equals sign, for example, makes the setter throw.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }

        }

        /// <summary>
        /// Kept as the raw string read from XML; ModTsMeta records a timestamp pattern for it, but
        /// nothing in this class checks that pattern.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }

        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }

        }

        /// <summary>
        /// Must be 1 to 64 letters, digits or the characters '-', '.', ':' and '_'. The value also
        /// forms the relative name built by MakeRn.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// One of four fixed words, each mirrored in the allowed values of NotifCondMeta.
        /// </summary>
        [RegularExpression("^(defaultValue|notifyAlwaysBetweenSets|notifyNever|notifyOnlyOnFailures)$")]
        public string NotifCond
        {
            get
            {
                return notifCond;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "NotifCond" });
                dirtyMask0 |= FLD_MASK0_NOTIFCOND;
                notifCond = value;
            }
        }

        /// <summary>
        /// Follows the same pattern as NotifCond, with its own four words mirrored in RunModeMeta.
        /// </summary>
        [RegularExpression("^(defaultValue|pauseAlwaysBetweenSets|pauseNever|pauseOnlyOnFailures)$")]
        public string RunMode
        {
            get
            {
                return runMode;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "RunMode" });
                dirtyMask0 |= FLD_MASK0_RUNMODE;
                runMode = value;
            }
        }

        public string SeqNum
        {
            get
            {
                return seqNum;
            }

        }

        public string TriggerTime
        {
            get
            {
                return triggerTime;
            }

        }

        /// <summary>
        /// uid is the only non-string field. LoadFromXml converts it with XmlConvert.ToUInt16, so a
        /// value above 65535 goes to the extra properties instead.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }

        }

        /// <summary>
        /// Appends to the child list without a duplicate check; unlike the parent-taking
        /// constructor, this method itself does not call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the class's XML element name, maintMaintP, as the local name.
            WriteXml(w, "maintMaintP", option);

        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, an object whose IsDirty reports false writes nothing at all, not even
            // an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Writable attributes are written for every option except Dirty; under Dirty each one
            // appears only when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
            {
                w.WriteAttributeString("adminSt", adminSt);
            }
            // Read-only attributes appear only under All, so Dirty and the other options never
            // send them back.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NOTIFCOND) != 0)
            {
                w.WriteAttributeString("notifCond", notifCond);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // When rn is empty but dn is not, rn is derived from dn. The pattern tracks '['
                // and ']' in the balancing group d and strips everything up to the last '/' that
                // is outside brackets. For example, dn 'uni/fabric/maintpol-m1' gives
                // 'maintpol-m1'. In 'a/[b/c]' the bracketed slash is skipped, which leaves
                // '[b/c]'.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RUNMODE) != 0)
            {
                w.WriteAttributeString("runMode", runMode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("seqNum", seqNum);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("triggerTime", triggerTime);
            }
            // Skipped when LoadFromXml stored an unparsable uid under the key Uid. That text is
            // then written by the extra-property loop below, so the uid attribute never appears
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }


            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                // Keys are turned back into attribute names with Utils.FirstCharLower, the
                // counterpart of the FirstCharUpper call used when they were loaded.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before it is closed, and use the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // True for a self-closing element, which has no children. The value must be read
            // before MoveToNextAttribute moves the reader onto the attributes.
            bool has_child = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Fields are assigned directly, bypassing setter validation, and this loop sets no
            // dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "notifCond":
                            notifCond = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn with the same bracket-aware pattern that WriteXml
                            // uses, but only when the attribute is empty and dn has already been
                            // read.
                            rn = (string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runMode":
                            runMode = r.Value;
                            break;
                        case "seqNum":
                            seqNum = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "triggerTime":
                            triggerTime = r.Value;
                            break;
                        case "uid":
                            // Throws for non-numeric text or for values outside 0 to 65535; the
                            // catch below then keeps the raw text as an extra property.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // An unknown attribute is kept under its name with the first letter
                            // upper-cased. Add throws on a repeated key, and the catch then
                            // overwrites the entry, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to parse, such as a uid that is not a number or is out of
                    // ushort range, is kept as an extra property instead of stopping the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content, so the reader must not advance past it here.
            if (has_child)
            {
                return;
            }

            // Reads this element's content up to its end tag. Each child's own LoadFromXml
            // consumes that child's content, so the next EndElement reached here belongs to this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Skips text, whitespace, comments and any other non-element nodes.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the concrete class. The child is added to the list before
                // it loads, and it receives the same handle.
                AciBase loadedChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(loadedChild);
                loadedChild.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Built from name, so name 'm1' gives 'maintpol-m1', which matches the 'maintpol-{name}'
        /// format in Meta; an unset name gives 'maintpol-'.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("maintpol-{0}",name);
        }
        /// <summary>
        /// Returns the same fixed parent path for every instance, whatever the object's fields
        /// hold.
        /// </summary>
        public  string MakePDn()
        {
            return string.Format("uni/fabric");
        }

        /// <summary>
        /// Lists the same two privileges as Meta below. Each property meta that follows pairs a C#
        /// name with its XML attribute name, type, access kind and any pattern or allowed words.
        /// The patterns for Descr and Name are the setter patterns without the anchors.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-util" };
        // Property meta for AdminSt
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
            "AdminSt",
            "adminSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] { "defaultValue", "triggered", "untriggered" },
            new string[] { "0-4294967295" }
        );

        // Property meta for Descr
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] { },
            new string[] { "0-4294967295" }
        );

        // Property meta for Dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );

        // Property meta for LcOwn
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" }
        );

        // Property meta for ModTs
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );

        // Property meta for MonPolDn
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn",
            "monPolDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );

        // Property meta for Name
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] { },
            new string[] { "0-4294967295" }
        );

        // Property meta for NotifCond
        public static readonly AciPropertyMeta NotifCondMeta = new AciPropertyMeta(
            "NotifCond",
            "notifCond",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] { "defaultValue", "notifyAlwaysBetweenSets", "notifyNever", "notifyOnlyOnFailures" },
            new string[] { "0-4294967295" }
        );

        // Property meta for Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );

        // Property meta for RunMode
        public static readonly AciPropertyMeta RunModeMeta = new AciPropertyMeta(
            "RunMode",
            "runMode",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] { "defaultValue", "pauseAlwaysBetweenSets", "pauseNever", "pauseOnlyOnFailures" },
            new string[] { "0-4294967295" }
        );

        // Property meta for SeqNum
        public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta(
            "SeqNum",
            "seqNum",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue" },
            new string[] { "0-4294967295" }
        );

        // Property meta for Status
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );

        // Property meta for TriggerTime
        public static readonly AciPropertyMeta TriggerTimeMeta = new AciPropertyMeta(
            "TriggerTime",
            "triggerTime",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { },
            new string[] { "0-4294967295" }
        );

        // Property meta for Uid
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid",
            "uid",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );


        /// <summary>
        /// Describes the class as a whole: its names, the rn format that MakeRn follows, a list of
        /// related class names, the privileges and all fourteen property metas, listed in the same
        /// order in which WriteXml emits the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "MaintMaintP",
            "maintMaintP",
            "maintpol-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "MaintRsPolNotif", "MaintRsPolScheduler", "MaintRtMgrpp", "MaintRtReltomaintp", "TrigRsTriggerable" },
            new string[] { "admin", "fabric-protocol-util" },
            new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NotifCondMeta, RnMeta, RunModeMeta, SeqNumMeta, StatusMeta, TriggerTimeMeta, UidMeta }
        );
        private static Dictionary<string, int> propertyIndex = null;
    }
}
