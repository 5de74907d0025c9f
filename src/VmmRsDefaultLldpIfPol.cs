/*
 * Maps one vmmRsDefaultLldpIfPol managed object to and from an XML element. LoadFromXml copies the
 * element's attributes into private fields, keeps unknown or unparsable attributes in
 * xtraProperty, and builds a child object through ClassFactory for each nested element. WriteXml
 * reverses this, writing attributes and then delegating to childWriteXml for the children. Only
 * TnLldpIfPolName can be set from outside. Its setter, and MarkDirty, set bits in dirtyMask0 that
 * WriteXml reads under WriteXmlOption.Dirty to emit only the changed attributes. The static
 * AciPropertyMeta fields describe each attribute and are gathered into Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Every attribute other than tnLldpIfPolName has a getter only, so its value comes from
    /// LoadFromXml alone. Five bits of dirtyMask0 decide what a Dirty write emits: dn, rn, status,
    /// the extra attributes and tnLldpIfPolName.
    /// </summary>
    public class VmmRsDefaultLldpIfPol : ManagedObject {
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public VmmRsDefaultLldpIfPol() {
        }
        
        /// <summary>
        /// <pre>
        /// A constructor with a managed object argument. 
        /// This constructor is used internally. 
        /// </pre>
        /// </summary>
        public VmmRsDefaultLldpIfPol(ManagedObject pMo) {
            // The link is made in both directions. The object records its parent first, then the
            // parent adds it to its own collection, so after construction each side can reach the
            // other.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Indicates the content of this managed object has been modified.
        /// </summary>
        public override void MarkDirty() {
            // Assigns the full mask 0x1f rather than ORing a single bit. That sets dn 0x1, rn 0x2,
            // status 0x4, extra attributes 0x8 and tnLldpIfPolName 0x10 at once, so the next Dirty
            // write emits all of them.
            dirtyMask0 = FLD_MASK0;
        }

        // User accessible properties

        /// <summary>
        /// A property to store a child action attribute of the managed object. 
        /// </summary>
        protected internal string ChildAction {
            get {
                // The value comes only from the childAction attribute in LoadFromXml, and WriteXml
                // writes it back only under WriteXmlOption.All.
                return childAction;
            }
        }

        /// <summary>
        /// A property to store a forceResolve attribute of the managed object. 
        /// </summary>
        public string ForceResolve {
            get {
                // Holds whatever text the loaded attribute carried. LoadFromXml does not check it
                // against the values listed in ForceResolveMeta, and the same holds for the other
                // getter-only string properties.
                return forceResolve;
            }
        }

        /// <summary>
        /// A property to store a lcOwn attribute of the managed object. 
        /// <pre> 
        /// Local ownership. 
        /// </pre>
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// A property to store a modTs attribute of the managed object. 
        /// <pre> 
        /// Modification time stamp. 
        /// </pre>
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// A property to store a monPolDn attribute of the managed object. 
        /// <pre> 
        /// monitoring policy dn
        /// </pre>
        /// </summary>
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        /// <summary>
        /// A property to store a rType attribute of the managed object. 
        /// </summary>
        public string RType {
            get {
                return rType;
            }
        }

        /// <summary>
        /// A property to store a state attribute of the managed object. 
        /// </summary>
        public string State {
            get {
                return state;
            }
        }

        /// <summary>
        /// A property to store a stateQual attribute of the managed object. 
        /// </summary>
        public string StateQual {
            get {
                return stateQual;
            }
        }

        /// <summary>
        /// A property to store a tCl attribute of the managed object. 
        /// </summary>
        public string TCl {
            get {
                return tCl;
            }
        }

        /// <summary>
        /// A property to store a tContextDn attribute of the managed object. 
        /// </summary>
        public string TContextDn {
            get {
                return tContextDn;
            }
        }

        /// <summary>
        /// A property to store a tDn attribute of the managed object. 
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
        }

        /// <summary>
        /// A property to store a tRn attribute of the managed object. 
        /// </summary>
        public string TRn {
            get {
                return tRn;
            }
        }

        /// <summary>
        /// A property to store a tType attribute of the managed object. 
        /// </summary>
        public string TType {
            get {
                return tType;
            }
        }

        /// <summary>
        /// A property to store a tnLldpIfPolName attribute of the managed object. 
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnLldpIfPolName {
            get {
                return tnLldpIfPolName;
            }
            set {
                // Validator.ValidateProperty applies the RegularExpression attribute above and
                // throws ValidationException on a mismatch, so a rejected value changes neither
                // the dirty mask nor the field. For example, "pol-1.a" passes, "pol/1" fails on
                // the slash, and a 65-character name fails the {0,64} limit.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnLldpIfPolName" });
                // Bit 0x10 lets a Dirty write include tnLldpIfPolName. The OR keeps any bits set
                // by earlier changes.
                dirtyMask0 |= FLD_MASK0_TNLLDPIFPOLNAME;
                tnLldpIfPolName = value;
            }
        }

        /// <summary>
        /// A property to store a uid attribute of the managed object. 
        /// </summary>
        public ushort Uid {
            get {
                // Stays 0 on a new object and changes only when a uid attribute parses as an
                // unsigned 16-bit number.
                return uid;
            }
        }
        
        /// <summary>
        /// A function to add a child managed object. 
        /// <pre>
        /// The Managed Object is passed as an input.
        /// </pre>
        /// </summary>
        public void AddChild(ManagedObject mo) { 
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase.
            // Unlike the parent constructor, this only appends to the child list and sets no
            // parent link.
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// A function to write an XML document of this managed object 
        /// </summary> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies the fixed element name, so the caller chooses only the write option.
            WriteXml(w, "vmmRsDefaultLldpIfPol", option);
        }

        /// <summary>
        /// A function to write an XML document of this managed object. Used internally. 
        /// </summary> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty, an unmodified object writes nothing at all: no empty
            // element, and none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            } 
            // From here on, All writes every attribute. Dirty writes dn, rn, status,
            // tnLldpIfPolName and the extra attributes only where their bits are set. Any other
            // option writes those five unconditionally and skips the read-only attributes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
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
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // When rn is null or empty but dn is set, the regex removes the longest prefix
                // ending in a '/' that lies outside square brackets. The balancing group d counts
                // open brackets, and (?(d)(?!)) rejects a cut inside them. For dn "a/b[c/d]" the
                // last '/' is inside brackets, so the cut falls after "a" and the written rn is
                // "b[c/d]". A dn with no '/' is written as is, and the rn field itself is left
                // untouched.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                // Bit 0x4 tracks status, which the metadata below marks read-write alongside
                // tnLldpIfPolName.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNLLDPIFPOLNAME) != 0) {
                w.WriteAttributeString("tnLldpIfPolName", tnLldpIfPolName);
            }
            // Skipped when xtraProperty already holds a "Uid" entry, where LoadFromXml's catch can
            // leave a uid text that did not parse. That text then goes out through the loop below
            // instead of a second uid attribute carrying the field's 0.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                // Attributes the class does not know are written back under names whose first
                // character is lowered by Utils.FirstCharLower. All writes them every time; Dirty
                // writes them only when bit 0x8 is set.
                foreach (var key in xtraProperty.Keys) {
                  w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            } 
            // Children are written inside this element, before it is closed, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// A function to LoadFromXml a managed object from an XML reader 
        /// </summary> 
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read while the reader is still on the element. After
            // MoveToNextAttribute moves onto an attribute, it reports false, and a self-closing
            // element would then have the nodes after it read in as children.
            bool isempty=r.IsEmptyElement;
            // The handle is set before any child exists, and the same handle is passed on to every
            // child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Known attributes go straight into the fields, bypassing the TnLldpIfPolName
                    // validator and the dirty mask. Loaded values are therefore neither checked
                    // against the pattern nor marked for a Dirty write.
                    switch (r.Name) {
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
                            // An empty rn falls back to the text of dn after its last unbracketed
                            // '/', only if dn was read earlier. For dn "x/y/z" and rn "", rn
                            // becomes "z". If rn comes before dn in the attribute order, the empty
                            // rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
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
                        case "tnLldpIfPolName":
                            this.tnLldpIfPolName = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text outside 0 to 65535 or on
                            // non-numeric text, such as "-1" or "65536". The catch then keeps that
                            // text in xtraProperty, and uid keeps its earlier value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws ArgumentException when the key is already present, for
                            // instance from an earlier LoadFromXml call on the same object. The
                            // catch then overwrites the entry through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception) {
                    // Any exception from the switch ends up here, so one bad attribute never stops
                    // loading. Its raw text is stored under the key built from its name, replacing
                    // any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, so loading ends with the reader on
            // its last attribute.
            if (isempty) {
                return;
            }
            // The first EndElement reached is taken as this element's end. That relies on each
            // child's LoadFromXml consuming its own nodes up to its own end, as this method does.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the type from the element name. The child is added to the
                // list before it loads, so it stays there even if its loading throws.
                AciBase _ma = ClassFactory.CreateObject(r.Name);
                child.Add(_ma);
                _ma.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // String.Format with no arguments returns the format text, so the result is the
            // literal "None" whatever the object holds.
            return String.Format("None");
        }

        /// <summary>
        /// Meta information about the class privilege read-write access. 
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
          "admin",
          "vmm-policy",
        };

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, its type and its
        /// access. Among these entries, Status and TnLldpIfPolName are the only read-write ones.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
             "Dn",
             "dn",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             0x0,
             256,
             null,
             new string[] { },
             new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The value list names the texts expected for forceResolve. Loading stores any text
        /// regardless of this list.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
             "ForceResolve",
             "forceResolve",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             null,
             null,
             null,
             new string[] { "defaultValue", "false", "no", "true", "yes" },
             new string[] { "0-4294967295" }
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
             new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
             new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern describes a timestamp of the form year-month-dayThour:minute:second, with
        /// optional three-digit fractions and an optional +hh:mm offset. "never" is listed as an
        /// allowed value beside it.
        /// </summary>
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

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
             "MonPolDn",
             "monPolDn",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             0x0,
             256,
             null,
             new string[] { },
             new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
             "RType",
             "rType",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             null,
             null,
             null,
             new string[] { "defaultValue", "local", "mo", "service" },
             new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
             "Rn",
             "rn",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             0x0,
             256,
             null,
             new string[] { },
             new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
             "State",
             "state",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             null,
             null,
             null,
             new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
             new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
             "StateQual",
             "stateQual",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             null,
             null,
             null,
             new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
             new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern allows up to three of created, modified or deleted separated by commas, such
        /// as "created,modified". An empty string also matches, since every part is optional.
        /// </summary>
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

        /// <summary>
        /// "lldpIfPol" is the one class-specific value here; the other listed values are
        /// defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
             "TCl",
             "tCl",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             null,
             null,
             null,
             new string[] { "defaultValue", "lldpIfPol", "unspecified" },
             new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta(
             "TContextDn",
             "tContextDn",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             0x0,
             256,
             null,
             new string[] { },
             new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
             "TDn",
             "tDn",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             0x0,
             256,
             null,
             new string[] { },
             new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta(
             "TRn",
             "tRn",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             0x0,
             512,
             null,
             new string[] { },
             new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
             "TType",
             "tType",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadOnly,
             null,
             null,
             null,
             new string[] { "all", "defaultValue", "mo", "name" },
             new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Same character set and length limit as the RegularExpression attribute on
        /// TnLldpIfPolName, but without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnLldpIfPolNameMeta = new AciPropertyMeta(
             "TnLldpIfPolName",
             "tnLldpIfPolName",
             typeof(string),
             _VersionMeta.Version102j,
             AciPropertyMeta.AccessType.ReadWrite,
             null,
             null,
             @"[\-\.:_a-zA-Z0-9]{0,64}",
             new string[] { },
             new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Declared as ushort, matching the field that LoadFromXml fills with XmlConvert.ToUInt16
        /// and WriteXml formats with XmlConvert.ToString.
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
             new string[] { },
             new string[] { "0-4294967295" }
        );
        
        /// <summary>
        /// This property represents an in-built class-metadata that is internally 
        /// used for accessing a managed object of this type. This property is not 
        /// intended for user code. 
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmRsDefaultLldpIfPol",
              "vmmRsDefaultLldpIfPol",
              "rsdefaultLldpIfPol",
              _VersionMeta.Version102j,
              AciMoMeta.AccessType.InputOutput,
              new string[]{ "FaultCounts", "FaultInst", "HealthInst" },
              new string[]{ "admin", "vmm-policy" },
              new AciPropertyMeta[]{
                 DnMeta, 
                 ForceResolveMeta, 
                 LcOwnMeta, 
                 ModTsMeta, 
                 MonPolDnMeta, 
                 RTypeMeta, 
                 RnMeta, 
                 StateMeta, 
                 StateQualMeta, 
                 StatusMeta, 
                 TClMeta, 
                 TContextDnMeta, 
                 TDnMeta, 
                 TRnMeta, 
                 TTypeMeta, 
                 TnLldpIfPolNameMeta, 
                 UidMeta 
              }); 

        /// <summary>
        /// The backing fields start as null, or 0 for uid, until LoadFromXml fills them. WriteXml
        /// passes a null field to WriteAttributeString, which writes the attribute with an empty
        /// value.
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
        /// The only field written from outside, through the validating setter; LoadFromXml writes
        /// it without validation.
        /// </summary>
        private string tnLldpIfPolName;
        private ushort uid;

        /// <summary>
        /// 0x10 comes after the bits WriteXml tests as literals: 0x1 dn, 0x2 rn, 0x4 status and 0x8
        /// extra attributes.
        /// </summary>
        private const uint FLD_MASK0_TNLLDPIFPOLNAME = 0x10u;
        /// <summary>
        /// 0x1f equals 0x1 | 0x2 | 0x4 | 0x8 | 0x10, covering all five tracked bits; MarkDirty
        /// assigns it as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
    };
}
