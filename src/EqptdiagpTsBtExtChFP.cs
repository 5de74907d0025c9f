/*
 * Models one managed object for an XML-based object API as a class with typed fields, per-field
 * dirty bits and validated setters. Callers build it with a constructor, or fill it from a reader
 * with LoadFromXml, which also builds child objects recursively. Callers then change writable
 * properties through setters that validate and flag each change. WriteXml serializes the object
 * back. It chooses attributes by option: everything, only flagged fields, or the writable ones
 * plus identity and extras. Attributes it does not recognise go into xtraProperty, and the
 * dirty-mask bits tie the setters to the serializer.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Dynamic;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Static metadata sits at the top, then read-only getters, then validated writable properties
    /// and the XML round trip. Any new writable attribute needs a mask bit, a setter, a WriteXml
    /// branch and a LoadFromXml case.
    /// </summary>
    public class EqptdiagpTsBtExtChFP: ManagedObject {
        /// <summary>
        /// Leaves every field null or zero; nothing is attached to a parent.
        /// </summary>
        public EqptdiagpTsBtExtChFP() {
        }

        /// <summary>
        /// Sets the parent link first, then registers this object in the parent's children.
        /// </summary>
        public EqptdiagpTsBtExtChFP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the full mask, 0x7FF (bits 0 through 10). Every per-field dirty
        /// test in WriteXml then succeeds, so a Dirty write emits the writable attributes plus dn,
        /// rn, status and the extras.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = EqptdiagpTsBtExtChFP.FLD_MASK0;
        }

        /// <summary>
        /// Each property meta records the attribute's C# name, XML name, type, access type and
        /// pattern or value list. WriteXml and LoadFromXml below hard-code the same attribute names
        /// instead of reading these objects.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}",
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}",
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",
            new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}",
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}",
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  }, new string[] {  "0-4294967295" });


        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {  "0-4294967295" });


        /// <summary>
        /// Ties together exactly the fifteen property metas above; childAction has none. Its naming
        /// pattern "btEFpDiags-{name}" is the same format MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpTsBtExtChFP", "eqptdiagpTsBtExtChFP", "btEFpDiags-{name}",
            _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultDelegate"}, new string[] {  "access-connectivity-l1", "access-equipment", "access-protocol-ops", "admin", "ops" }, new AciPropertyMeta[] { EqptdiagpTsBtExtChFP.ActnFailBmMeta, EqptdiagpTsBtExtChFP.AdminStMeta, EqptdiagpTsBtExtChFP.DescrMeta, EqptdiagpTsBtExtChFP.DiagsBmMeta, EqptdiagpTsBtExtChFP.DnMeta, EqptdiagpTsBtExtChFP.FreqMeta, EqptdiagpTsBtExtChFP.FullBmMeta, EqptdiagpTsBtExtChFP.LcOwnMeta, EqptdiagpTsBtExtChFP.ModTsMeta, EqptdiagpTsBtExtChFP.NameMeta, EqptdiagpTsBtExtChFP.OwnerKeyMeta, EqptdiagpTsBtExtChFP.OwnerTagMeta, EqptdiagpTsBtExtChFP.RnMeta, EqptdiagpTsBtExtChFP.StatusMeta, EqptdiagpTsBtExtChFP.UidMeta }
           );

        /// <summary>
        /// Holds the same five privilege strings as the Meta declaration; the array is public and
        /// mutable, so entries can be changed at run time.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1" , "access-equipment" , "access-protocol-ops" , "admin" , "ops" };




        #region Non-Config properties








        /// <summary>
        /// These getters expose fields that only LoadFromXml assigns. No setter or mask bit exists
        /// for them, and WriteXml emits them only with WriteXmlOption.All.
        /// </summary>
        public string ActnFailBm { get { return (string)this.actnFailBm; } }



        public string Freq { get { return (string)this.freq; } }



        public string LcOwn { get { return (string)this.lcOwn; } }



        public string ModTs { get { return (string)this.modTs; } }



        public ushort Uid { get { return (ushort)this.uid; } }


        #endregion


        #region Config property

        /// <summary>
        /// childAction, actnFailBm, freq, lcOwn, modTs and uid are filled solely from XML; the
        /// remaining strings are also set by the validated properties below.
        /// </summary>
        private string actnFailBm;
        private string adminSt;
        private string childAction;
        private string descr;
        private string diagsBm;
        private string freq;
        private string fullBm;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// Bits 4 to 10 belong to this class's setters. WriteXml tests bits 0 to 3 as literals (1 =
        /// dn, 2 = rn, 4 = status, 8 = extra properties), which is why FLD_MASK0 is 2047, covering
        /// bits 0 through 10.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINST = (UInt32) 1u << 4;
        private const UInt32 FLD_MASK0_DESCR = (UInt32) 1u << 5;
        private const UInt32 FLD_MASK0_DIAGSBM = (UInt32) 1u << 6;
        private const UInt32 FLD_MASK0_FULLBM = (UInt32) 1u << 7;
        private const UInt32 FLD_MASK0_NAME = (UInt32) 1u << 8;
        private const UInt32 FLD_MASK0_OWNERKEY = (UInt32) 1u << 9;
        private const UInt32 FLD_MASK0_OWNERTAG = (UInt32) 1u << 10;
        private const UInt32 FLD_MASK0 = (UInt32) 2047u;

        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt {
            get { return adminSt; }
            // Validation runs first, so a value that fails the regex throws ValidationException
            // before the mask bit or the field changes. RegularExpressionAttribute accepts null
            // and empty strings, so those are stored without error.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt"}); dirtyMask0 |= FLD_MASK0_ADMINST; adminSt = value; }
        }

        /// <summary>
        /// Has no setter; the value arrives only through LoadFromXml and is written back only with
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"}); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }

        [RegularExpression(@"^((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}$")]
        public string DiagsBm {
            get { return diagsBm; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm"}); dirtyMask0 |= FLD_MASK0_DIAGSBM; diagsBm = value; }
        }

        [RegularExpression(@"^((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}$")]
        public string FullBm {
            get { return fullBm; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm"}); dirtyMask0 |= FLD_MASK0_FULLBM; fullBm = value; }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get { return name; }
            // The Name value also feeds MakeRn, so changing it changes the relative name built
            // from it, e.g. "a1" gives "btEFpDiags-a1".
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"}); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get { return ownerKey; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"}); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get { return ownerTag; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"}); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
        }

        #endregion

        /// <summary>
        /// Casts to AciBase, so passing any ManagedObject that is not an AciBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild( ManagedObject mo ) {
            child.Add( (AciBase) mo );
        }

        /// <summary>
        /// Supplies this class's element name and forwards to the overload that does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w , WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w,"eqptdiagpTsBtExtChFP",option);
        } // WriteXml

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that reports no changes produces no element at all, not even
            // an empty one, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) return;
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All) {
                // Read-only attributes are written only for a full dump, never for Dirty or other
                // partial options.
                w.WriteAttributeString("actnFailBm", this.actnFailBm); // ro
            }
            // Writable attributes are written for any option except Dirty; under Dirty they need
            // their own mask bit, set by the setter or by MarkDirty.
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0)) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)) {
                w.WriteAttributeString("diagsBm", this.diagsBm);
            }
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("freq", this.freq); // ro
            }
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FULLBM) != 0)) {
                w.WriteAttributeString("fullBm", this.fullBm);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn); // ro
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs); // ro
            }
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0)) {
                // When rn is empty but dn is set, rn is derived from dn. The regex removes
                // everything up to the last slash at bracket depth zero; the balancing group skips
                // slashes inside brackets. Example: dn "x/p-[a/b]" yields "p-[a/b]", because the
                // slash inside the brackets cannot end the match.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn)) && (!String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // A uid value that failed to parse on load sits in xtraProperty under "Uid". Skipping
            // the field here avoids writing a second uid attribute; the extras loop below writes
            // the stored text instead.
            if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra keys pass through Utils.FirstCharLower, the counterpart of the
            // Utils.FirstCharUpper call used when they were stored in LoadFromXml.
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0)) {
                foreach(string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all attributes, with the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        } // WriteXml

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled on its own, and a failure in one case does not stop the
            // loop over the rest.
            while(r.MoveToNextAttribute()) {
                try {
                switch(r.Name) {
                    case "actnFailBm":
                        this.actnFailBm = r.Value;
                    break;
                    case "adminSt":
                        this.adminSt = r.Value;
                    break;
                    case "childAction":
                        this.childAction = r.Value;
                    break;
                    case "descr":
                        this.descr = r.Value;
                    break;
                    case "diagsBm":
                        this.diagsBm = r.Value;
                    break;
                    case "dn":
                        this.dn = r.Value;
                    break;
                    case "freq":
                        this.freq = r.Value;
                    break;
                    case "fullBm":
                        this.fullBm = r.Value;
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
                    case "rn":
                        // The fallback uses dn as read so far, so it derives rn only if the dn
                        // attribute came earlier in the element.
                        this.rn = ((String.IsNullOrEmpty(r.Value)) && (!String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                    break;
                    case "status":
                        this.status = r.Value;
                    break;
                    case "uid":
                        // A value outside 0 to 65535, such as "70000", or non-numeric text throws
                        // here. The catch then keeps the raw text under "Uid" in xtraProperty and
                        // uid stays unchanged.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                    break;
                    default:
                        // Add throws on a repeated key. The catch below then overwrites the entry,
                        // so the last occurrence of a duplicate attribute wins.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            AciBase mo = null;
            // An element written as self-closing has no children and no end tag to wait for.
            if (isEmpty) return;
            // Reads until this element's end tag. Text, whitespace and comments are skipped, and
            // each child element is turned into an object named after its element.
            while(r.Read()) {
                if (r.NodeType==XmlNodeType.EndElement) return;
                else if(r.NodeType!=XmlNodeType.Element) continue;
                // The object is added to child before loading, so it stays attached even if its
                // own LoadFromXml throws partway. Its load consumes through its own end tag, and
                // then this loop continues with the next sibling.
                mo = (AciBase) ((dynamic)ClassFactory.CreateObject(r.Name));
                child.Add(mo);
                mo.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // A null name gives "btEFpDiags-" with nothing after the dash, because string.Format
            // renders null as empty.
            return string.Format("btEFpDiags-{0}",this.name);
        } // MakeRn

        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state or dn.
            return String.Format("None");
        } // MakePDn

    } // EqptdiagpTsBtExtChFP
} // namespace
