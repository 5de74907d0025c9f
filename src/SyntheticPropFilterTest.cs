/*
 * Defines a managed-object model with eighteen described properties that it reads from and writes
 * to XML attributes. Setters record each change in the inherited bit mask dirtyMask0, and the
 * DataAnnotations-validated setters check the value before storing it. WriteXml uses that mask to
 * decide which attributes to emit, and writes only changed ones in Dirty mode. LoadFromXml assigns
 * the backing fields directly, so loading sets no dirty bits. Attributes that are unknown or fail
 * to parse go into xtraProperty, which also suppresses the typed attribute of the same name when
 * writing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Calranex.Aci {
    public class SyntheticPropFilterTest : ManagedObject {
        /// <summary>
        /// Privilege names for this class; the same single "admin" entry is repeated inside Meta.
        /// </summary>
        public static string[]       AccessPrivilege  = new string[] {
              "admin"
        };
        /// <summary>
        /// Each descriptor pairs the C# property name with its XML attribute name and CLR type. The
        /// access kinds follow the code: ReadOnly entries such as Dn, LcOwn, ModTs, Rn and Uid have
        /// no public setter here.
        /// </summary>
        public static readonly AciPropertyMeta BinRefMeta = new AciPropertyMeta("BinRef", "binRef",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// P1 is the only Naming property; MakeRn formats its value into the relative name, so
        /// changing p1 changes the object's rn.
        /// </summary>
        public static readonly AciPropertyMeta P1Meta = new AciPropertyMeta("P1", "p1",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta P2Meta = new AciPropertyMeta("P2", "p2",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta P3Meta = new AciPropertyMeta("P3", "p3",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta P4Meta = new AciPropertyMeta("P4", "p4",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta P5Meta = new AciPropertyMeta("P5", "p5",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta P6Meta = new AciPropertyMeta("P6", "p6",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta P7Meta = new AciPropertyMeta("P7", "p7",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta P8Meta = new AciPropertyMeta("P8", "p8",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, "([0-9]+:[0-9]+)", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level descriptor that lists all eighteen property descriptors. Its "pft-{p1}"
        /// template agrees with the string MakeRn builds, so both must change together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticPropFilterTest", "syntheticPropFilterTest", "pft-{p1}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
                BinRefMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, P1Meta, P2Meta, P3Meta, P4Meta,
                P5Meta, P6Meta, P7Meta, P8Meta, RnMeta, StatusMeta, UidMeta});

        /// <summary>
        /// Backing fields. LoadFromXml writes them directly, bypassing validation and dirty
        /// tracking, while the public setters go through both.
        /// </summary>
        private string binRef;
        private string childAction;
        private string descr;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string name;
        private uint p1;
        private uint p2;
        private ulong p3;
        private string p4;
        private string p5;
        private string p6;
        private string p7;
        private string p8;
        private ushort uid;
        /// <summary>
        /// Property bits start at 4 because WriteXml tests bits 0 to 3 as literals: 1 for dn, 2 for
        /// rn, 4 for status and 8 for extra properties.
        /// </summary>
        private const uint FLD_MASK0_BINREF = 1U << 4;
        private const uint FLD_MASK0_DESCR = 1U << 5;
        private const uint FLD_MASK0_ID = 1U << 6;
        private const uint FLD_MASK0_NAME = 1U << 7;
        private const uint FLD_MASK0_P1 = 1U << 8;
        private const uint FLD_MASK0_P2 = 1U << 9;
        private const uint FLD_MASK0_P3 = 1U << 10;
        private const uint FLD_MASK0_P4 = 1U << 11;
        private const uint FLD_MASK0_P5 = 1U << 12;
        private const uint FLD_MASK0_P6 = 1U << 13;
        private const uint FLD_MASK0_P7 = 1U << 14;
        private const uint FLD_MASK0_P8 = 1U << 15;
        /// <summary>
        /// Covers bits 0 through 15, meaning every typed attribute plus the extra-property bit.
        /// </summary>
        private const uint FLD_MASK0 = 0xffff;

        /// <summary>
        /// propertyIndex is a static dictionary shared by every instance of this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        public SyntheticPropFilterTest() : base() {}

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo records this object as a
        /// child.
        /// </summary>
        public SyntheticPropFilterTest(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all sixteen bits, so a later WriteXml in Dirty mode emits every attribute,
        /// including dn, rn, status and the extras.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string BinRef {
            get {
                return this.binRef;
            }

            // The dirty bit is set even when the new value equals the old one, so any assignment
            // marks the attribute for a Dirty-mode write.
            set {
                dirtyMask0 |= FLD_MASK0_BINREF;
                this.binRef = value;
            }
        }

        /// <summary>
        /// Has no setter and is filled only by LoadFromXml; WriteXml emits it only in All mode.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // Validation runs before the bit and field are touched. A value that fails the
                // regex throws ValidationException and leaves both unchanged. Null and empty
                // values pass a RegularExpression check.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName="Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public ulong Id {
            get {
                return this.id;
            }
            set {
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        /// <summary>
        /// LcOwn, ModTs and Uid are getter-only. They get values only from loaded XML and are
        /// written back only with WriteXmlOption.All.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName="Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public uint P1 {
            get {
                return this.p1;
            }
            set {
                dirtyMask0 |= FLD_MASK0_P1;
                this.p1 = value;
            }
        }

        public uint P2 {
            get {
                return this.p2;
            }
            set {
                dirtyMask0 |= FLD_MASK0_P2;
                this.p2 = value;
            }
        }

        public ulong P3 {
            get {
                return this.p3;
            }
            set {
                dirtyMask0 |= FLD_MASK0_P3;
                this.p3 = value;
            }
        }

        public string P4 {
            get {
                return this.p4;
            }
            set {
                dirtyMask0 |= FLD_MASK0_P4;
                this.p4 = value;
            }
        }

        /// <summary>
        /// Only the exact strings defaultValue, disabled or enabled are accepted; "Enabled" with a
        /// capital letter throws.
        /// </summary>
        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string P5 {
            get {
                return this.p5;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName="P5"});
                dirtyMask0 |= FLD_MASK0_P5;
                this.p5 = value;
            }
        }

        /// <summary>
        /// Strings longer than 512 characters throw; null passes because StringLength treats it as
        /// valid.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string P6 {
            get {
                return this.p6;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName="P6"});
                dirtyMask0 |= FLD_MASK0_P6;
                this.p6 = value;
            }
        }

        [StringLength(512, MinimumLength=0)]
        public string P7 {
            get {
                return this.p7;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName="P7"});
                dirtyMask0 |= FLD_MASK0_P7;
                this.p7 = value;
            }
        }

        public string P8 {
            get {
                return this.p8;
            }
            set {
                dirtyMask0 |= FLD_MASK0_P8;
                this.p8 = value;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends without setting a parent or any dirty bit, unlike the constructor that takes a
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the class's fixed element name; the other overload lets a caller supply a different
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syntheticPropFilterTest", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object whose IsDirty check fails writes nothing at all: no element
            // and none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                //Don't write a node that is not dirty.
                return;
            }

            w.WriteStartElement(localName);

            // Each writable attribute follows the same test: it is written in any mode but Dirty,
            // and in Dirty mode only if its own bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_BINREF) != 0) { 
                w.WriteAttributeString("binRef", this.binRef);
            }
            // childAction is written only with All. Any option other than All or Dirty writes the
            // settable attributes but skips this and the other read-only values.
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { 
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 stands for dn; no setter here sets it, so dn is written in Dirty mode only
            // after MarkDirty or a base-class change.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) { 
                w.WriteAttributeString("dn", this.dn);
            }
            // When loading failed to parse "id", the raw text was stored in xtraProperty under
            // "Id". Skipping the typed value here avoids writing a second id attribute, because
            // the extras loop writes the raw text instead.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id")) { 
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { 
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_P1) != 0) && !xtraProperty.ContainsKey("P1")) { 
                w.WriteAttributeString("p1", XmlConvert.ToString(this.p1));
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_P2) != 0) && !xtraProperty.ContainsKey("P2")) { 
                w.WriteAttributeString("p2", XmlConvert.ToString(this.p2));
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_P3) != 0) && !xtraProperty.ContainsKey("P3")) { 
                w.WriteAttributeString("p3", XmlConvert.ToString(this.p3));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_P4) != 0) { 
                w.WriteAttributeString("p4", this.p4);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_P5) != 0) { 
                w.WriteAttributeString("p5", this.p5);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_P6) != 0) { 
                w.WriteAttributeString("p6", this.p6);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_P7) != 0) { 
                w.WriteAttributeString("p7", this.p7);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_P8) != 0) { 
                w.WriteAttributeString("p8", this.p8);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) { 
                // An empty rn is rebuilt from dn by stripping everything up to the last slash
                // outside square brackets. For example, dn "uni/x/pft-5" gives "pft-5", while a
                // slash inside brackets does not count.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) { 
                w.WriteAttributeString("status", this.status);
            }
            // uid, like the other read-only values, is written only with All and is also
            // suppressed when xtraProperty holds an unparsed "Uid".
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { 
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // All extras share bit 8, so in Dirty mode they are written together or not at all.
            // Keys are stored with an upper-case first letter and turned back to lower case here,
            // so "foo" round-trips as "foo".
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 8) != 0) {
                foreach (string str in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(str), xtraProperty[str]); 
                }
            }
          // Children are written inside this element before it is closed, each with the same
          // option.
          childWriteXml(w, option);

            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the element the reader is on, then, for an element with content,
        /// reads its child elements until the matching end tag. Nothing here sets dirty bits, so a
        /// freshly loaded object writes nothing in Dirty mode unless the base state says otherwise.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Despite its name, this holds whether the element is empty, meaning written as a
            // self-closing tag with no child content to read.
            bool hasAttributes = r.IsEmptyElement;
            // The handle is stored before any attribute is read and is passed unchanged to every
            // child that gets loaded.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                // Any exception inside the switch is caught, and the raw attribute text goes into
                // xtraProperty under the first-letter-upper name. A bad number such as p2="abc"
                // therefore ends up as extra "P2" instead of failing the load.
                try {
                switch (r.Name) {
                    case "binRef":
                        this.binRef = r.Value;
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
                    // XmlConvert rejects non-numeric text and values outside the target type. An
                    // id above ulong range or a uid above 65535 throws and falls into the catch.
                    case "id":
                        this.id = XmlConvert.ToUInt64(r.Value);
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
                    case "p1":
                        this.p1 = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "p2":
                        this.p2 = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "p3":
                        this.p3 = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "p4":
                        this.p4 = r.Value;
                        break;
                    case "p5":
                        this.p5 = r.Value;
                        break;
                    case "p6":
                        this.p6 = r.Value;
                        break;
                    case "p7":
                        this.p7 = r.Value;
                        break;
                    case "p8":
                        this.p8 = r.Value;
                        break;
                    // Attributes are applied in document order, so a later duplicate overwrites an
                    // earlier value.
                    case "rn":
                        // An empty rn is rebuilt from dn only if the dn attribute came earlier in
                        // the element; otherwise this.dn is still unset here. The pattern strips
                        // up to the last slash, so dn "a/b/pft-7" gives "pft-7".
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    // Unknown attribute names are kept so they survive a write. Add throws on a
                    // repeated key, and the catch then overwrites the value, so the last
                    // occurrence wins.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children, and reading further would consume the
            // sibling nodes that follow it.
            if (hasAttributes) return;
            // Text, comments and other non-element nodes are skipped. The first end tag met ends
            // this object's content, because each child's own LoadFromXml consumes its subtree
            // through its end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's concrete type is chosen from the element name alone, and the child
                // is added to the list before its own content is loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from p1; p1 = 42 gives "pft-42". The result must match Meta's
        /// "pft-{p1}" template.
        /// </summary>
        public override string MakeRn() { return string.Format("pft-{0}" , this.p1.ToString()); }
        /// <summary>
        /// Returns the fixed string "None" whatever the object's state.
        /// </summary>
        public string MakePDn() { return string.Format("None"); }
    }
}
