/*
 * Holds one rtctrlAttrP managed object, the only class here with settable properties. The Descr
 * and Name setters validate input against their RegularExpression attributes and then set a bit in
 * the inherited dirtyMask0. WriteXml uses those bits to choose attributes under the Dirty option
 * and writes all of them under All. LoadFromXml parses attributes, including a numeric uid, and
 * stores any that fail or are unknown as extra properties, which WriteXml writes back. MakeRn
 * builds "attr-" plus the name, matching the pattern given to Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    public class RtctrlAttrP : ManagedObject
    {
        /// <summary>
        ///Classes that can access this managedObject:
        ///admin, tenant-ext-connectivity-l3
        ///
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-ext-connectivity-l3", };
        #region PropertyMetadata
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr", 
            "descr", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,null,
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", 
            "lcOwn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", 
            "modTs", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  "defaultValue", "never", },
             new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Name is the naming property: one to 64 letters, digits, '-', '.', ':' or '_'. It feeds
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", 
            "name", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,null,
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", 
            "status", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
             new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Uid is a ushort, so parsed values must fall within 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid", 
            "uid", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
             new string[] {"0-4294967295"}
            );
        #endregion
        /// <summary>
        /// The relative-name pattern "attr-{name}" is the same form MakeRn produces. InputOutput
        /// marks this as the only class in these files not set to OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "RtctrlAttrP", 
            "rtctrlAttrP", 
            "attr-{name}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.InputOutput,
            new string[] {  "RtctrlRtScopeToAttrP", "RtctrlSetComm", "RtctrlSetTag" },
            AccessPrivilege, 
            new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta }
            );
        protected internal string ChildAction { get {return childAction;} }

        /// <summary>
        /// Info about the authorization profile.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
            // Validation runs before the mask and field change. A value that breaks the pattern
            // throws ValidationException and leaves both untouched; for example, "a<b" is rejected
            // at '<'.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                // OR adds the descr bit while keeping any bits already set.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        ///Policy owner local|policy|replica|resolveOnBehalf|implicit.
        /// </summary>
        public string LcOwn { get {return lcOwn;} }

        /// <summary>
        ///The timestamp of the last modification made to the object
        /// </summary>
        public string ModTs { get {return modTs;} }

        /// <summary>
        ///Name of the authorization profile.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
            // "p1" passes, while "p 1" is rejected because space is not in the allowed set. The
            // field and mask stay unchanged on rejection.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// The MO's unique ID.
        /// </summary>
        public ushort Uid { get {return uid;} }

        private static Dictionary<string, int> childClassMap = null;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        private const UInt32 FLD_MASK0_DESCR = 0x10U;
        private const UInt32 FLD_MASK0_NAME = 0x20U;
        /// <summary>
        /// Bit layout used by WriteXml: 1 dn, 2 rn, 4 status, 8 extra properties, 0x10 descr and
        /// 0x20 name. 0x3f sets all six.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x3fU;
        /// <summary>
        /// Initializes a new RtctrlAttrP object.
        /// </summary>
        public RtctrlAttrP() :base() {
        }

        /// <summary>
        /// Initializes a new RtctrlAttrP object with parent object.
        /// </summary>
        public RtctrlAttrP (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks poroperties in the ManagedObject as dirty, to participate 
        /// in updates.
        /// </summary>
        public override void MarkDirty() {
            // Sets all six bits, so a later Dirty write emits dn, descr, name, rn, status and the
            // extra properties.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds child ManagedObj.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Writes object in managedobjects to xml. 
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "rtctrlAttrP", option);
        }

        /// <summary>
        /// Writes object in managedobjects to xml. 
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under Dirty writes nothing, not even its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("childAction", childAction);
            }

            // Written under any option but Dirty, or when the descr bit is set. After Descr = "x",
            // a Dirty write includes descr but not lcOwn or modTs.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", descr);
            }

            // Bit 1 belongs to dn. The shown setters never set it; only MarkDirty does.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("modTs", modTs);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }

            // Under Dirty, rn needs bit 2. The value falls back to the tail of dn after its last
            // slash outside square brackets when rn is empty.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) {
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", status);
            }

            // Skipped when an extra property "Uid" exists, so a uid that failed to parse is
            // written once, by the loop below, instead of as 0 here.
            if (((WriteXmlOption.All == option)) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Extra properties go back out with the first letter lowered, so "Uid" becomes "uid".
            // Under Dirty they need bit 8.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads object and its child properties from xml. 
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            System.Boolean empty = r.IsEmptyElement;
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
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // "65535" parses. "70000" overflows and "abc" is not a number; both
                            // throw, leaving uid at its previous value and sending the text to the
                            // catch below as extra property "Uid".
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Failed parses and failed Add calls end up here; the raw text is kept through
                    // the indexer under the upper-cased name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (empty) {
                return;
            }
            while (r.Read()) {
                // The end tag reached here is this element's own, since each child load reads
                // through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element ) {
                    continue;
                }
                // The child is created from its element name and listed before loading, so it
                // remains listed if its load throws.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Name "p1" gives "attr-p1"; a null name is formatted as empty, giving "attr-".
            return String.Format("attr-{0}", name);
        }

        /// <summary>
        /// Makes the parent dn for this ManagedObject type.
        /// </summary>
        public string MakePDn() {
                  // Returns the literal text "None", not null.
                  return String.Format("None");
        }
    }
}
