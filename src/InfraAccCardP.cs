/*
 * Holds one infraAccCardP object as plain fields that are filled from an XML element and written
 * back to one. LoadFromXml copies known attributes into fields and keeps unknown or unparsable
 * ones in xtraProperty. It then builds child objects recursively through ClassFactory. The public
 * setters validate each value and set a bit in dirtyMask0, and WriteXml in Dirty mode checks those
 * bits to emit only changed attributes. The static metas describe each property and the class, and
 * MakeRn and MakePDn build naming text from name and a fixed parent path.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    /// <summary>
    /// Besides its own fields, the class reads and writes members it does not declare (dn, rn,
    /// status, child, xtraProperty, dirtyMask0), which come from ManagedObject.
    /// </summary>
    public class InfraAccCardP : ManagedObject {
        /// <summary>
        /// Filled only by LoadFromXml, since no setter exists; WriteXml emits it only with
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Parsed as an unsigned 16-bit value, so only 0 to 65535 fits; any other text makes
        /// LoadFromXml keep the raw value in xtraProperty under Uid.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each writable field owns one bit of dirtyMask0: 16, 32, 64 and 128. WriteXml tests the
        /// low bits 1, 2, 4 and 8 as literals for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16;
        private const uint FLD_MASK0_NAME = 32;
        private const uint FLD_MASK0_OWNERKEY = 64;
        private const uint FLD_MASK0_OWNERTAG = 128;
        /// <summary>
        /// 255 covers all eight bits from 1 to 128, so after MarkDirty a Dirty write emits every
        /// attribute that mode can emit.
        /// </summary>
        private const uint FLD_MASK0 = 255;
        private static Dictionary<string, int> propertyIndexCache;

        public InfraAccCardP() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent's children.
        /// </summary>
        public InfraAccCardP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        } public static string[] AccessPrivilege = { "access-connectivity-l1", "access-equipment", "admin" };

        /// <summary>
        /// The pattern is the one on the Descr property without the ^ and $ anchors that the
        /// attribute adds, so the two must change together.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is the only property with Naming access, and its value is what MakeRn appends after
        /// the acccardprof- prefix.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming pattern acccardprof-{name} is the same text MakeRn builds, and the property
        /// array lists all eleven metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraAccCardP", "infraAccCardP", "acccardprof-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "InfraCardS", "InfraRtAccCardP", "InfraRtModulePolProfile" }, new string[] { "access-connectivity-l1", "access-equipment", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

        /// <summary>
        /// Assigns rather than ORs, so any earlier mask state is replaced by all bits set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // ValidateProperty throws ValidationException on a mismatch before the bit or the
                // field changes, so a rejected value leaves both untouched. A null or empty value
                // passes a RegularExpression check, so it is stored and marked dirty.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // Same validate, mark, store order as Descr; the 1 to 64 length is enforced only
                // on non-empty values.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                // Allows up to 64 characters, half of the 128 allowed for Descr and OwnerKey.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Appends to the child list directly, without recording this object as the child's parent
        /// the way the parent-taking constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Writes under the element name infraAccCardP; the overload below accepts any element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraAccCardP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
            // children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !(IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes (childAction, lcOwn, modTs, monPolDn, uid) go out only with
            // All; the others go out in any mode other than Dirty, and in Dirty only when their
            // bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) {
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
                // removes the longest prefix ending in a slash that lies outside square brackets:
                // uni/infra/acccardprof-p1 gives acccardprof-p1, and uni/x/a-[b/c] gives a-[b/c].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", status);
            }
            // Skipped when xtraProperty already holds Uid, which happens when LoadFromXml could
            // not parse uid; otherwise the loop below would emit a second uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) {
                // Each extra attribute is written under its key passed through
                // Utils.FirstCharLower; in Dirty mode all of them go out together, and only when
                // bit 8 is set.
                foreach (string s in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children are written inside this element, before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
            // is false; it decides whether child elements follow.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes arrive in document order, so the rn case can derive a value from dn only
            // if dn appeared earlier in the element.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                                childAction = r.Value;
                                break;
                            }
                        case "descr": {
                                descr = r.Value;
                                break;
                            }
                        case "dn": {
                                dn = r.Value;
                                break;
                            }
                        case "lcOwn": {
                                lcOwn = r.Value;
                                break;
                            }
                        case "modTs": {
                                modTs = r.Value;
                                break;
                            }
                        case "monPolDn": {
                                monPolDn = r.Value;
                                break;
                            }
                        case "name": {
                                name = r.Value;
                                break;
                            }
                        case "ownerKey": {
                                ownerKey = r.Value;
                                break;
                            }
                        case "ownerTag": {
                                ownerTag = r.Value;
                                break;
                            }
                        case "rn": {
                                // An empty rn becomes the last dn segment, as in WriteXml; if dn
                                // has not been read yet, rn stays empty.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status": {
                                status = r.Value;
                                break;
                            }
                        case "uid": {
                                // Text that is not a whole number from 0 to 65535 throws here, and
                                // the catch keeps it as an extra attribute.
                                uid = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        default: {
                                // Dictionary.Add throws when the key is already present, for
                                // example when the same object is loaded twice; the catch then
                                // overwrites it through the indexer.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                } catch {
                    // Any exception from the switch lands here, so a bad value never stops the
                    // load; the attribute is kept as text instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading further would consume the
            // parent's nodes.
            if (isEmpty) {
                return;
            }
            // Reads until this element's end tag. Each child element is created by name, attached,
            // then loaded with the same handle. This relies on each child's LoadFromXml stopping
            // at that child's own end tag, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase aciBaseObject = ClassFactory.CreateObject(r.Name);
                child.Add(aciBaseObject);
                aciBaseObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For name p1 this gives acccardprof-p1; a null name gives acccardprof- with nothing
            // after it.
            return string.Format("acccardprof-{0}", name);
        }
        public string MakePDn() {
            // The parent path is fixed and does not depend on any field of this object.
            string path_string = "uni/infra";
            return path_string;
        }
    }
}
