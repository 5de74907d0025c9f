/*
 * Represents the common monitoring policy object and converts it to and from XML. Static metadata
 * lists its attributes, its allowed child classes and the fixed rn "moncommon". Four writable
 * properties validate their input and set dirty bits. Read-only values, including lcOwn, monPolDn
 * and the numeric uid, arrive only through LoadFromXml and are emitted only under
 * WriteXmlOption.All. WriteXml and LoadFromXml mirror each other by attribute name, and unknown or
 * unparsable attributes are kept in xtraProperty so that they are written back unchanged.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Meta names fifteen permitted child classes, and both admin and ops privileges can access the
    /// object.
    /// </summary>
    public class MonCommonPol : ManagedObject  {

        private string childAction;
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295", });
        private string descr;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The listed values are the expected lifecycle owners. Load stores whatever string
        /// arrives, without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });
        private string lcOwn;
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
        private string modTs;
        /// <summary>
        /// Read-only, so it is written only under the All option and is filled only from XML.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        private string monPolDn;
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295", });
        private string name;
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295", });
        private string ownerKey;
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295", });
        private string ownerTag;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The only non-string property. It is parsed with XmlConvert on load and formatted back on
        /// write.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        private ushort uid;

        /// <summary>
        /// Dirty bits for this class start at 16. WriteXml tests bits 1, 2, 4 and 8 for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        /// <summary>
        /// 255 sets every bit from 1 through 128, that is, the four base flags plus this class's
        /// four property flags.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
        public static string[] AccessPrivilege = new string[] {"admin", "ops", };
        /// <summary>
        /// The rn field is the constant "moncommon", so every instance has the same relative name
        /// under its parent.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonCommonPol", "monCommonPol", "moncommon", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"CallhomeSrc", "FaultCounts", "FaultDelegate", "FaultLcP", "HealthInst", "MonRtMonPolIfPolCons", "MonRtMonPolModulePolCons", "MonRtMonPolRef", "MonRtMonPolRefEvent", "MonRtMonPolSystemPolCons", "MonRtResMonCommonPol", "SnmpSrc", "StatsHierColl", "SyslogSrc", "SyslogSystemMsgP", }, new string[] {"admin", "ops", }, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, }); 
        public MonCommonPol() {
        }

        /// <summary>
        /// Records the parent first and then adds this object to the parent's child list, linking
        /// both directions.
        /// </summary>
        public MonCommonPol(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the mask outright, so every property bit and every base bit ends up set.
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
        /// The pattern allows 0 to 128 characters, so Validator accepts an empty description.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }

            // ValidateProperty throws before the store on a bad value, which leaves descr and its
            // dirty bit unchanged.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
                descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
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

        /// <summary>
        /// Has a getter only, so its value can come only from LoadFromXml.
        /// </summary>
        public string MonPolDn {
            get {
                return monPolDn;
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

        /// <summary>
        /// Defaults to 0 until a "uid" attribute is parsed.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Appends to the child list only, without the parent link that the second constructor
        /// creates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "monCommonPol", option);
        }

        /// <summary>
        /// A Dirty write of an unchanged object returns before the start tag, so nothing, children
        /// included, is written.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {

            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", descr);
            }

            // Bit 1 gates dn in Dirty mode; because it has no setter here, only MarkDirty or
            // shared code sets that bit.
            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            // lcOwn, modTs and monPolDn are read-only and have no dirty bits, so only the All
            // option writes them.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 2u) != 0)) {
                // An empty rn is derived from dn by removing everything through the last "/"
                // outside square brackets; for example, "uni/fabric/moncommon" gives "moncommon".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", status);
            }

            // When uid failed to parse on load, the raw text sits in xtraProperty as "Uid".
            // Skipping it here keeps the extra-property loop from writing a second uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Under Dirty, the extra properties go out only when bit 8 is set. The stored keys get
            // a lower-case first letter on output.
            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 8u) != 0)) {
                foreach (string property in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
                }
            }
            
            // Child elements follow the attributes, because attributes must come before any
            // content written to the element.
            childWriteXml(w, option);
            
            w.WriteEndElement();

        }

        /// <summary>
        /// Positions itself by the same rules as the other loaders: it starts on the start tag, and
        /// for a non-empty element it finishes on the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before attribute navigation, because on an attribute node IsEmptyElement
            // returns false.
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

                    case "ownerKey":
                        ownerKey = r.Value;
                        break;

                    case "ownerTag":
                        ownerTag = r.Value;
                        break;

                    case "rn":
                        // The rn derivation uses dn only if dn was read earlier in the attribute
                        // order; otherwise an empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "uid":
                        // ToUInt16 throws on text that is not a number or that falls outside 0 to
                        // 65535, for example "70000". The catch then stores the raw string as
                        // "Uid" and leaves uid at its previous value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Attribute names not listed above are kept with an upper-case first
                        // letter, so WriteXml can send them back.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                    }
                } catch {
                    // The indexer overwrites rather than adds, so a value that fails to parse
                    // still lands in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag to read, so it returns right after the
            // attributes.
            if (isEmptyElement) return;
            // Each child element is created from its tag name, added to the children and then
            // loads itself. The loop stops at this element's end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal text "uni/fabric".
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/fabric");
        }

    }
}
