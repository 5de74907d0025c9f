/*
 * Models one managed object whose relative name is "brc-" followed by its name, and moves its
 * attributes to and from XML. Most attributes are kept as strings; uid is a UInt16. Writable
 * properties check each new value against a regex attribute, then set a bit in dirtyMask0.
 * WriteXml writes either every attribute or, in Dirty mode, only the ones whose bit is set, so an
 * edit can be sent without resending the whole object. LoadFromXml copies attributes straight into
 * the fields without validation or dirty bits, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child objects through ClassFactory. Static AciPropertyMeta and
 * AciMoMeta fields describe each property's wire name, access type and allowed values.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class VzBrCP : ManagedObject
    {
        /// <summary>
        /// Fields that have no public setter (childAction, configIssues, lcOwn, modTs, monPolDn,
        /// reevaluateAll, uid) are filled only by LoadFromXml and are written back only when
        /// WriteXml runs with WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string prio;
        private string reevaluateAll;
        private string scope;
        /// <summary>
        /// Stored as a number, unlike the other fields; LoadFromXml parses it with
        /// XmlConvert.ToUInt16, and WriteXml formats it back with XmlConvert.ToString.
        /// </summary>
        private UInt16 uid;

        /// <summary>
        /// The named dirty bits occupy bits 4 to 9. Bits 0 to 3 are used unnamed in WriteXml: 0x1
        /// for dn, 0x2 for rn, 0x4 for status, and 0x8 for the xtraProperty attributes.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x1 << 4;
        private const uint FLD_MASK0_NAME = 0x1 << 5;
        private const uint FLD_MASK0_OWNERKEY = 0x1 << 6;
        private const uint FLD_MASK0_OWNERTAG = 0x1 << 7;
        private const uint FLD_MASK0_PRIO = 0x1 << 8;
        private const uint FLD_MASK0_SCOPE = 0x1 << 9;
        /// <summary>
        /// Combines all ten bits, bits 0 through 9, giving 0x3FF. With this mask set, every
        /// writable attribute counts as dirty.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_DESCR | 0x1 | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_PRIO | 0x2 | 0x4 | 0x8 | FLD_MASK0_SCOPE;
        private static Dictionary<string, int> propertyIndex;
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "tenant-security"
        };

        public VzBrCP(){}

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's children, so a
        /// new child is attached as soon as it is built.
        /// </summary>
        public VzBrCP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets all ten bits at once, so that a following WriteXml in Dirty mode emits dn, rn,
        /// status, the extra properties and every writable field.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string ConfigIssues
        {
            get
            {
                return this.configIssues;
            }
        }

        /// <summary>
        /// The pattern allows 0 to 128 characters from a fixed set of letters, digits, space and
        /// punctuation.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // ValidateProperty throws a ValidationException when the value fails the pattern.
                // It throws before the dirty bit or the field changes, so a rejected value leaves
                // the object as it was. RegularExpressionAttribute accepts null and the empty
                // string.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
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

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// Name is the naming property. MakeRn places it after "brc-", so setting Name also changes
        /// the relative name produced later.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // A value such as "web_1" passes, while "web 1" is rejected because a space is
                // outside the allowed set.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// OwnerTag allows half the length of OwnerKey: 64 characters at most.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// Only the five listed words are accepted, and the whole value must match. For example,
        /// "level2" passes and "level4" throws.
        /// </summary>
        [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio
        {
            get
            {
                return this.prio;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Prio"});
                dirtyMask0 |= FLD_MASK0_PRIO;
                prio = value;
            }
        }

        public string ReevaluateAll
        {
            get
            {
                return this.reevaluateAll;
            }
        }

        /// <summary>
        /// Scope accepts only the five listed words, the same set as the enumeration in ScopeMeta.
        /// </summary>
        [RegularExpression(@"^(application-profile|context|defaultValue|global|tenant)$")]
        public string Scope
        {
            get
            {
                return this.scope;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Scope"});
                dirtyMask0 |= FLD_MASK0_SCOPE;
                scope = value;
            }
        }

        public UInt16 Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name and gives its
        /// access type. It also gives either a pattern or a list of allowed words, and these match
        /// the RegularExpression attributes on the setters.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service),){0,5}(defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Dn, Rn and Status have no properties in this class. Their metas still describe them
        /// because WriteXml emits them from inherited fields.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","level1","level2","level3","unspecified"}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ReevaluateAllMeta = new AciPropertyMeta("ReevaluateAll", "reevaluateAll", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"application-profile","context","defaultValue","global","tenant"}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });

        /// <summary>
        /// Class metadata: the XML element name "vzBrCP" and the rn template "brc-{name}", which
        /// agrees with MakeRn. It also lists the child class names, the same privileges as
        /// AccessPrivilege, and every property meta above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzBrCP", "vzBrCP", "brc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultDelegate","FaultInst","HealthInst","VzDirAssDef","VzEpgAnyDef","VzGraphCont","VzIntDef","VzRsGraphAtt","VzRtAnyToCons","VzRtAnyToProv","VzRtCons","VzRtIf","VzRtProv","VzSubj","VzSubjDef","VzTrigCollectionCont"}, new string[] {"admin","tenant-security"}, new AciPropertyMeta[] { ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PrioMeta, ReevaluateAllMeta, RnMeta, ScopeMeta, StatusMeta, UidMeta });
        /// <summary>
        /// Appends to the inherited child list without changing the parent link; the constructor
        /// that takes a parent sets that link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name "vzBrCP"; the overload below lets a caller choose another
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzBrCP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with nothing dirty writes no element at all, not even an
            // empty one.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes are written only in All mode. Any other option, Dirty included,
            // skips them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configIssues", this.configIssues);
            // Writable attributes use one rule: they are written under every option except Dirty,
            // and under Dirty only when their own bit is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // dn uses bit 0x1. No setter here sets that bit, so in Dirty mode dn appears only
            // after MarkDirty or after inherited code sets it.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PRIO) != 0))
            {
                w.WriteAttributeString("prio", this.prio);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("reevaluateAll", this.reevaluateAll);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
            {
                // When rn is empty but dn is not, rn is derived from dn. The regex uses a .NET
                // balancing group, so it only stops at a '/' outside square brackets, and being
                // greedy it removes everything up to the last such '/'. For example,
                // "uni/tn-a/brc-web" becomes "brc-web", and "uni/tn-a/brc-[x/y]" becomes
                // "brc-[x/y]" because the inner '/' sits inside brackets.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : this.rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SCOPE) != 0))
            {
                w.WriteAttributeString("scope", this.scope);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // uid is skipped when xtraProperty already holds "Uid". That happens when parsing
            // failed in LoadFromXml. The raw text is then written by the loop below, and this
            // check keeps uid from being written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // The extra attributes share the single bit 0x8 and are written as a group. Each key
            // gets its first letter lowered, reversing the FirstCharUpper applied when the key was
            // loaded.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before the end tag, using the same option,
            // so Dirty mode is applied throughout the tree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now. After MoveToNextAttribute the reader sits on an
            // attribute, where this property is false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configIssues":
                            this.configIssues = r.Value;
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
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "reevaluateAll":
                            this.reevaluateAll = r.Value;
                            break;
                        case "rn":
                            // The same dn-based derivation as in WriteXml. It only works if the dn
                            // attribute came before rn in the element. Otherwise dn is still
                            // unset, and an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Throws on text that is not a number from 0 to 65535; the catch below
                            // then keeps the raw text under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes go into xtraProperty with their first letter
                            // raised. Add throws on a key that already exists, and the catch then
                            // overwrites the entry.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                        // Any exception from a case is swallowed. The attribute is stored or
                        // overwritten in xtraProperty under the raised key, so loading carries on
                        // with the next attribute.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading on would consume
            // the next sibling's nodes.
            if (empty)
                return;
            // Reads until this element's end tag. Text, comments and other non-element nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each child element becomes an object chosen by its element name. It is added to
                // the children before loading and shares the same handle.
                AciBase ac = ClassFactory.CreateObject(r.Name);
                this.child.Add(ac);
                ac.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, with name "web" this returns "brc-web". With a null name it returns
            // "brc-", because string.Format turns null into an empty string.
            return string.Format(@"brc-{0}", this.name);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object's state; no field or parent is
            // consulted.
            return string.Format(@"None");
        }

    }
}
