/*
 * Keeps one statistics object in memory and moves it to and from XML. Static metadata describes
 * each attribute and the rn template. The validated setters store values and set bits in a dirty
 * mask. WriteXml emits an element whose attributes depend on the chosen option, and under the
 * Dirty option only flagged attributes go out. LoadFromXml fills the same fields straight from a
 * reader, with no validation and no dirty bits, and then builds child objects recursively through
 * ClassFactory. MarkDirty sets every bit, so a later Dirty write includes every flagged attribute.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// The Meta field lists FaultDelegate and MockCounter as the permitted child classes, and admin
    /// as the required privilege.
    /// </summary>
    public class MockStats : ManagedObject  {

        /// <summary>
        /// Filled only by LoadFromXml and written back only under WriteXmlOption.All; there is no
        /// setter, so client code cannot change it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Read-write text of 0 to 128 characters from the listed set; the Descr setter enforces
        /// the same pattern through its RegularExpression attribute.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295", });
        private string descr;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Read-only, so it is written only under the All option and is filled only from XML. The
        /// pattern is a date-time with optional milliseconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
        private string modTs;
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295", });
        private string name;
        /// <summary>
        /// Marked as a Naming property, with 1 to 16 characters, because MakeRn puts its value into
        /// the relative name.
        /// </summary>
        public static readonly AciPropertyMeta NameSpaceMeta = new AciPropertyMeta("NameSpace", "nameSpace", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295", });
        private string nameSpace;
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295", });
        private string ownerKey;
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295", });
        private string ownerTag;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The second naming property; together with NameSpace it fills the rn template
        /// "stat-ns-{nameSpace}-stat-{statName}".
        /// </summary>
        public static readonly AciPropertyMeta StatNameMeta = new AciPropertyMeta("StatName", "statName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295", });
        private string statName;
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified"; an empty value also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// Dirty bits for this class's writable properties start at 16. WriteXml tests the lower
        /// bits 1, 2, 4 and 8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_NAMESPACE = 64u;
        private const uint FLD_MASK0_OWNERKEY = 128u;
        private const uint FLD_MASK0_OWNERTAG = 256u;
        private const uint FLD_MASK0_STATNAME = 512u;
        /// <summary>
        /// 1023 is the sum of every bit from 1 through 512, that is, all ten flags, so MarkDirty
        /// flags every attribute that Dirty mode can emit.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        public static string[] AccessPrivilege = new string[] {"admin", };
        /// <summary>
        /// The rn template here matches the format string in MakeRn, and the property array lists
        /// every attribute that WriteXml and LoadFromXml handle by name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MockStats", "mockStats", "stat-ns-{nameSpace}-stat-{statName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate", "MockCounter", }, new string[] {"admin", }, new AciPropertyMeta[] {DescrMeta, DnMeta, ModTsMeta, NameMeta, NameSpaceMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatNameMeta, StatusMeta, }); 
        public MockStats() {
        }

        /// <summary>
        /// Links the two objects both ways: the parent is recorded first, then this object is added
        /// to the parent's children.
        /// </summary>
        public MockStats(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites the mask instead of OR-ing into it, so afterwards every bit is set no matter
        /// what was set before.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// ValidateProperty checks the incoming value against this attribute. Under
        /// RegularExpressionAttribute rules, null and empty strings pass.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }

            // On a mismatch ValidateProperty throws a ValidationException before the assignment,
            // so the field and the dirty bit stay unchanged.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
                descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
                name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// The value is only stored here; it becomes part of the rn when MakeRn is called.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string NameSpace {
            get {
                return nameSpace;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "NameSpace"});
                nameSpace = value;
                dirtyMask0 |= FLD_MASK0_NAMESPACE;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});
                ownerKey = value;
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});
                ownerTag = value;
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
            }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string StatName {
            get {
                return statName;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "StatName"});
                statName = value;
                dirtyMask0 |= FLD_MASK0_STATNAME;
            }
        }

        /// <summary>
        /// Only appends to the child list. Unlike the parenting constructor, it does not set this
        /// object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses "mockStats" as the element name, the same name the Meta field uses.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "mockStats", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {

            // In Dirty mode a clean object writes nothing at all, not even its element, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            // Any option other than Dirty writes the attribute unconditionally. Dirty writes it
            // only when its bit is set. Read-only attributes such as childAction and modTs appear
            // only under All.
            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", descr);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_NAMESPACE) != 0)) {
                w.WriteAttributeString("nameSpace", nameSpace);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 2u) != 0)) {
                // When rn is empty but dn is set, the regex removes everything up to the last "/"
                // that lies outside square brackets, using balancing groups to track depth. For
                // example, "a/b/stat-ns-x-stat-y" gives "stat-ns-x-stat-y", and "a/n-[p/q]" gives
                // "n-[p/q]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_STATNAME) != 0)) {
                w.WriteAttributeString("statName", statName);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", status);
            }

            // Bit 8 gates all extra properties at once. Their keys were stored with an upper-case
            // first letter and are written back with a lower-case one.
            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 8u) != 0)) {
                foreach (string property in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
                }
            }
            
            // Children are written after every attribute and before the end tag, because XmlWriter
            // cannot add attributes once child content has started.
            childWriteXml(w, option);
            
            w.WriteEndElement();

        }

        /// <summary>
        /// Expects the reader to be on the start tag of this element. It leaves the reader on the
        /// matching end tag, or on the last attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because, once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "descr":
                        descr = r.Value;
                        break;

                    case "dn":
                        // The rn case below reads this field, so a dn attribute that comes earlier
                        // in the tag is available when rn is derived.
                        dn = r.Value;
                        break;

                    case "modTs":
                        modTs = r.Value;
                        break;

                    case "name":
                        name = r.Value;
                        break;

                    case "nameSpace":
                        nameSpace = r.Value;
                        break;

                    case "ownerKey":
                        ownerKey = r.Value;
                        break;

                    case "ownerTag":
                        ownerTag = r.Value;
                        break;

                    case "rn":
                        // Same derivation as in WriteXml. If the rn attribute comes before dn, dn
                        // is still unset and an empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "statName":
                        statName = r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    default:
                        // Unknown attributes are kept under a name with an upper-case first
                        // letter, for example "fooBar" becomes "FooBar", so WriteXml can send them
                        // back.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) return;
            // Reads the element's content. Each child element is created by tag name and loads
            // itself up to its own end tag, so this loop resumes at the next sibling and stops at
            // this element's end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Example: a nameSpace of "ns1" and a statName of "rx" give "stat-ns-ns1-stat-rx". If
        /// either field is null, that part of the string is empty.
        /// </summary>
        public override String MakeRn() {
            return String.Format("stat-ns-{0}-stat-{1}", this.nameSpace, this.statName);
        }

        /// <summary>
        /// Always returns the literal text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
