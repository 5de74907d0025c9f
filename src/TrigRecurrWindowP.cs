/*
 * Represents a managed object whose string attributes give a day, an hour, a minute, caps and time
 * limits, and checks writable values against patterns when they are assigned. Each setter runs
 * Validator.ValidateProperty against the property's RegularExpression attribute, then ORs a
 * per-field bit into dirtyMask0, so XML output can be limited to what changed; MarkDirty sets
 * every bit at once. WriteXml turns the fields, the extra properties and the children into one
 * element. LoadFromXml fills the fields straight from an element's attributes, with no validation
 * and no dirty bits, then builds child objects through ClassFactory. The static meta fields
 * describe each attribute's access type, keywords and range, and Meta gathers them for the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.CSharp;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// An instance can be linked under a parent ManagedObject and holds child objects in the
    /// inherited child list, which LoadFromXml and AddChild fill.
    /// </summary>
    public class TrigRecurrWindowP : ManagedObject
    {
        /// <summary>
        /// Leaves every string field null and uid at zero until LoadFromXml or the setters fill
        /// them.
        /// </summary>
        public TrigRecurrWindowP() 
        {
        }

        /// <summary>
        /// Links both ways: it records pMo as the parent first, then adds this object to pMo's
        /// children.
        /// </summary>
        public TrigRecurrWindowP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs FLD_MASK0 (4095, every bit from 1 to 2048), so dn, rn, status,
        /// the extra properties and all eight own fields count as changed, and a Dirty write emits
        /// them all.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Set only by LoadFromXml and written only when WriteXml runs with All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// The alternation covers exactly 0 to 65535 with no leading zeros: one digit, then
        /// 10-9999, 10000-59999, 60000-64999, 65000-65499, 65500-65529 and 65530-65535. So "65535"
        /// passes, while "65536" and "007" throw, as do the keywords other than "defaultValue" and
        /// "unlimited".
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|unlimited)$")]
        public string ConcurCap
        {
            get
            {
                return concurCap;
            }

            set
            {
                // ValidateProperty throws ValidationException on a mismatch before the bit or the
                // field changes, so a rejected value leaves the object as it was. Null and empty
                // strings pass a RegularExpression check, so they are stored and marked dirty.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ConcurCap" });
                dirtyMask0 |= FLD_MASK0_CONCURCAP;
                concurCap = value;
            }
        }
        /// <summary>
        /// Only these exact, case-sensitive words pass; "friday" or a day number throws.
        /// </summary>
        [RegularExpression("^(Friday|Monday|Saturday|Sunday|Thursday|Tuesday|Wednesday|defaultValue|even-day|every-day|odd-day)$")]
        public string Day
        {
            get
            {
                return day;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Day" });
                dirtyMask0 |= FLD_MASK0_DAY;
                day = value;
            }
        }
        /// <summary>
        /// Whole hours 0 to 23 with no leading zero: "7" and "23" pass, while "07" and "24" throw.
        /// </summary>
        [RegularExpression(@"^([0-9]|1[0-9]|2[0-3]|defaultValue)$")]
        public string Hour
        {
            get
            {
                return hour;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Hour" });
                dirtyMask0 |= FLD_MASK0_HOUR;
                hour = value;
            }
        }
        /// <summary>
        /// JobCount, LcOwn and ModTs have no setter; only LoadFromXml assigns them, and WriteXml
        /// sends them only with All.
        /// </summary>
        public string JobCount
        {
            get
            {
                return jobCount;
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
        /// Minutes 0 to 59 with no leading zero, so "5" passes and "05" throws.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-5][0-9]|defaultValue)$")]
        public string Minute
        {
            get
            {
                return minute;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Minute" });
                dirtyMask0 |= FLD_MASK0_MINUTE;
                minute = value;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// One to sixteen letters, digits, '-', '.', ':' or '_', the same pattern as NameMeta.
        /// MakeRn builds the relative name from this value, so the name "w1" gives "recurrwinp-w1".
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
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
        /// Accepts a run of digits, a colon, then hours 00-23, minutes 00-59 and seconds 00-59
        /// separated by colons, or the words "defaultValue" or "none".
        /// </summary>
        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|none)$")]
        public string ProcBreak
        {
            get
            {
                return procBreak;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProcBreak" });
                dirtyMask0 |= FLD_MASK0_PROCBREAK;
                procBreak = value;
            }
        }
        /// <summary>
        /// Same 0-65535 range and keywords as ConcurCap.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|unlimited)$")]
        public string ProcCap
        {
            get
            {
                return procCap;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProcCap" });
                dirtyMask0 |= FLD_MASK0_PROCCAP;
                procCap = value;
            }
        }
        /// <summary>
        /// Same time form as ProcBreak, but its keyword is "unlimited" instead of "none".
        /// </summary>
        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|unlimited)$")]
        public string TimeCap
        {
            get
            {
                return timeCap;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TimeCap" });
                dirtyMask0 |= FLD_MASK0_TIMECAP;
                timeCap = value;
            }
        }
        /// <summary>
        /// Read-only. It is filled by XmlConvert.ToUInt16 in LoadFromXml, so it holds 0 to 65535,
        /// or zero if no valid uid attribute was read.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Only appends to the child list; unlike the parent constructor, it does not set the
        /// child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }
        /// <summary>
        /// Uses "trigRecurrWindowP" as the element name, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "trigRecurrWindowP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only fields (childAction, jobCount, lcOwn, modTs, uid) go out only with All.
            // Writable ones go out with any option other than Dirty, and with Dirty only when
            // their bit is set.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CONCURCAP) != 0)
            {
                w.WriteAttributeString("concurCap", this.concurCap);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DAY) != 0)
            {
                w.WriteAttributeString("day", this.day);
            }
            // Bits 1, 2, 4 and 8 have no named constant here; they gate dn, rn, status and the
            // extra properties, which is why this class's own constants start at 16.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HOUR) != 0)
            {
                w.WriteAttributeString("hour", this.hour);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("jobCount", this.jobCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MINUTE) != 0)
            {
                w.WriteAttributeString("minute", this.minute);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROCBREAK) != 0)
            {
                w.WriteAttributeString("procBreak", this.procBreak);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROCCAP) != 0)
            {
                w.WriteAttributeString("procCap", this.procCap);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                // When rn is empty and dn is set, the regex removes everything up to the last '/'
                // that lies outside square brackets, because the balancing group d counts open
                // brackets and the greedy loop backtracks to such a slash. For example
                // "a/b/recurrwinp-w1" gives "recurrwinp-w1", and "a/[x/y]/c" gives "c".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TIMECAP) != 0)
            {
                w.WriteAttributeString("timeCap", this.timeCap);
            }
            // If a uid that could not be parsed was kept as an extra property under "Uid", the
            // typed uid is skipped. The extra-property loop below then writes the original text,
            // so the attribute does not appear twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Keys get their first letter lowered, which undoes the FirstCharUpper that
            // LoadFromXml applies when it stores unknown attributes.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after every attribute, because an XmlWriter cannot add
            // attributes to an element once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads its attributes, then its
        /// child elements, and stops on its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving into the attributes, because IsEmptyElement reads false once
            // the reader sits on an attribute node.
            bool wasEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, so loaded values skip pattern checks and set
                    // no dirty bits.
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "concurCap":
                            this.concurCap = r.Value;
                            break;
                        case "day":
                            this.day = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "hour":
                            this.hour = r.Value;
                            break;
                        case "jobCount":
                            this.jobCount = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "minute":
                            this.minute = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "procBreak":
                            this.procBreak = r.Value;
                            break;
                        case "procCap":
                            this.procCap = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element; if rn comes first, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "timeCap":
                            this.timeCap = r.Value;
                            break;
                        case "uid":
                            // Text that is not a number, or is outside 0-65535, throws here and
                            // falls into the catch below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept with their first letter raised. If Add
                            // throws, for example for a key already stored by an earlier load on
                            // the same object, the catch overwrites the entry through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                
                catch 
                {
                    // Any failure in the switch stores the attribute as an extra property instead
                    // of stopping the load; for an unparsable uid this keeps the raw text.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading further would consume the nodes that
            // follow it.
            if (wasEmptyElement) return;
            // Text, comments and whitespace are skipped, and this element's end tag ends the load.
            // Each child element is created by ClassFactory from its tag name, added, and loaded
            // with the same handle; a child of this class returns on its own end tag, so the next
            // Read moves on to its next sibling.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                {AciBase child = ClassFactory.CreateObject(r.Name); this.child.Add(child); child.LoadFromXml(r, Acihandle); }
            }
        }

        /// <summary>
        /// Matches the "recurrwinp-{name}" format given to Meta; a null name gives "recurrwinp-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("recurrwinp-{0}", name);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// The special names listed here ("defaultValue", "unlimited") describe the controller's
        /// values. The pattern attribute on the property accepts them too.
        /// </summary>
        public static readonly AciPropertyMeta ConcurCapMeta = new AciPropertyMeta("ConcurCap", "concurCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "unlimited" }, new string[] { "0-65535" });
        public static readonly AciPropertyMeta DayMeta = new AciPropertyMeta("Day", "day", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Friday", "Monday", "Saturday", "Sunday", "Thursday", "Tuesday", "Wednesday", "defaultValue", "even-day", "every-day", "odd-day" }, new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are read-only, and they are the only entries that pass 0 and 256 in
        /// the two slots after the access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HourMeta = new AciPropertyMeta("Hour", "hour", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-23" });
        public static readonly AciPropertyMeta JobCountMeta = new AciPropertyMeta("JobCount", "jobCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MinuteMeta = new AciPropertyMeta("Minute", "minute", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-59" });
        /// <summary>
        /// The pattern describes a timestamp such as 2000-01-31T23:59:59.123+05:30, with optional
        /// milliseconds and offset. It is not enforced here, because ModTs has no setter.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ProcBreakMeta = new AciPropertyMeta("ProcBreak", "procBreak", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ProcCapMeta = new AciPropertyMeta("ProcCap", "procCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "unlimited" }, new string[] { "0-65535" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". Status has no property in this class; WriteXml reads the inherited
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TimeCapMeta = new AciPropertyMeta("TimeCap", "timeCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "unlimited" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers all fifteen property metas in alphabetical order, with the XML name
        /// "trigRecurrWindowP" and the relative-name format "recurrwinp-{name}" that MakeRn
        /// follows.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TrigRecurrWindowP", "trigRecurrWindowP", "recurrwinp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "TrigRtWindowStarted" }, new string[] { "admin" }, new AciPropertyMeta[]{
            ConcurCapMeta,
            DayMeta,
            DnMeta,
            HourMeta,
            JobCountMeta,
            LcOwnMeta,
            MinuteMeta,
            ModTsMeta,
            NameMeta,
            ProcBreakMeta,
            ProcCapMeta,
            RnMeta,
            StatusMeta,
            TimeCapMeta,
            UidMeta});

        #region Private Members
        /// <summary>
        /// Every attribute except uid is kept as raw text exactly as it was set or loaded.
        /// </summary>
        private string childAction;
        private string concurCap;
        private string day;
        private string hour;
        private string jobCount;
        private string lcOwn;
        private string minute;
        private string modTs;
        private string name;
        private string procBreak;
        private string procCap;
        private string timeCap;
        private ushort uid;
        /// <summary>
        /// One bit per writable field, starting at 16 so it stays clear of the four lower bits that
        /// WriteXml tests for dn, rn, status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_CONCURCAP = 16;
        const uint FLD_MASK0_DAY = 32;
        const uint FLD_MASK0_HOUR = 64;
        const uint FLD_MASK0_MINUTE = 128;
        const uint FLD_MASK0_NAME = 256;
        const uint FLD_MASK0_PROCBREAK = 512;
        const uint FLD_MASK0_PROCCAP = 1024;
        const uint FLD_MASK0_TIMECAP = 2048;
        /// <summary>
        /// 4095 is 2^12 - 1, the sum of every bit from 1 to 2048, so it covers the four lower bits
        /// and all eight field bits.
        /// </summary>
        const uint FLD_MASK0 = 4095;

        private static Dictionary<string, int> propertyIndex;

        #endregion
    }
}
