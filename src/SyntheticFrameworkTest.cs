/*
 * Declares metadata for one managed-object class and moves its values to and from XML. The static
 * property metas and Meta describe each attribute's type, access kind and format, while the
 * private fields hold one instance's values. Annotated setters validate first, then set a bit in
 * the inherited dirtyMask0, which WriteXml reads under the Dirty option to emit only changed
 * attributes. LoadFromXml fills the fields from an element's attributes, parks unknown or
 * unparseable ones in xtraProperty, and builds nested objects through ClassFactory into the child
 * collection.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, dirtyMask0, xtraProperty and child are not declared here; they come from
    /// ManagedObject or its bases.
    /// </summary>
    public class SyntheticFrameworkTest : ManagedObject
    {
        /// <summary>
        /// Hides the inherited static field of the same name; its value matches the privilege list
        /// given to Meta.
        /// </summary>
        public new static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Read-only with bounds 0 and 256; every meta in this class shares one version constant
        /// and the single range entry 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
                                          "dn", 
                                          typeof(string), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadOnly,
                                          (UInt32?)0,
                                          (UInt32?)256,
                                          null,
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// Parsed with XmlConvert in LoadFromXml; text outside the UInt64 range lands in
        /// xtraProperty instead of the id field.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", 
                                          "id", 
                                          typeof(UInt64), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadWrite,
                                          null,
                                          null,
                                          null,
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The six constant names are not checked in this class: lcOwn keeps whatever text the XML
        /// carries.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", 
                                          "lcOwn", 
                                          typeof(string), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadOnly,
                                          null,
                                          null,
                                          null,
                                          new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// This class never applies the timestamp pattern; modTs is copied from XML as raw text and
        /// has no setter.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
                                          "modTs", 
                                          typeof(string), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadOnly,
                                          null,
                                          null,
                                          @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                          new string[]{"defaultValue", "never"},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// Same rule as the anchored attribute on Name: at most 16 letters, digits, '-', '.', ':'
        /// or '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", 
                                          "name", 
                                          typeof(string), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadWrite,
                                          null,
                                          null,
                                          @"[\-\.:_a-zA-Z0-9]{0,16}",
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta P1Meta = new AciPropertyMeta("P1", 
                                          "p1", 
                                          typeof(uint), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadWrite,
                                          null,
                                          null,
                                          null,
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
                                          "rn", 
                                          typeof(string), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadOnly,
                                          (UInt32?)0,
                                          (UInt32?)256,
                                          null,
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// Up to three of created, modified and deleted joined by commas, such as created,modified;
        /// an empty string also matches. status is inherited and written under bit 4.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
                                          "status", 
                                          typeof(string), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadWrite,
                                          null,
                                          null,
                                          @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The bounds 0 and 512 match the StringLength attribute that the StringDelim setter
        /// enforces.
        /// </summary>
        public static readonly AciPropertyMeta StringDelimMeta = new AciPropertyMeta("StringDelim", 
                                          "stringDelim", 
                                          typeof(string), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadWrite,
                                          (UInt32?)0,
                                          (UInt32?)512,
                                          null,
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// Same as the attribute on TestName: up to 128 characters, and a double quote, apostrophe,
        /// '&lt;', '&gt;', '=', '[' or ']' falls outside it.
        /// </summary>
        public static readonly AciPropertyMeta TestNameMeta = new AciPropertyMeta("TestName", 
                                          "testName", 
                                          typeof(string), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadWrite,
                                          null,
                                          null,
                                          @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// Read-only UInt16 with no setter; a value above 65535 fails to parse and is kept as raw
        /// text in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", 
                                          "uid", 
                                          typeof(UInt16), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.ReadOnly,
                                          null,
                                          null,
                                          null,
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// syntheticFrameworkTest is the element name WriteXml uses, and frameworktest has no {…}
        /// placeholder, unlike hier-{id} in SyntheticHierarchyObj. LoadFromXml creates any child
        /// element it meets without checking the three class names listed here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticFrameworkTest", 
                                     "syntheticFrameworkTest", 
                                     "frameworktest",
                                     _VersionMeta.Version102j,
                                     AciMoMeta.AccessType.InputOutput,
                                     new string[]{"SyntheticAnotherTestObj", "SyntheticTestBigObj", "SyntheticTestObj"},
                                     new string[]{"admin"},
                                     new AciPropertyMeta[] {
                                         DnMeta,
                                         IdMeta,
                                         LcOwnMeta,
                                         ModTsMeta,
                                         NameMeta,
                                         P1Meta,
                                         RnMeta,
                                         StatusMeta,
                                         StringDelimMeta,
                                         TestNameMeta,
                                         UidMeta,
                                     }
        );

        // End of the MO class meta information
        // Start of the class implementation

        private string childAction;
        /// <summary>
        /// lcOwn, modTs and uid have no setters, so within this class only LoadFromXml assigns
        /// them.
        /// </summary>
        private UInt64 id;
        private string lcOwn;
        private string modTs;
        private string name;
        private uint p1;
        private string stringDelim;
        private string testName;
        private UInt16 uid;

        public SyntheticFrameworkTest()
        {
            // empty constructor needed by the .NET XML serialization
        }
        
        /// <summary>
        /// Links parent and child both ways; pMo must not be null, since AddManagedObject is called
        /// on it directly.
        /// </summary>
        public SyntheticFrameworkTest(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // Override to set the dirty mask
        public override void MarkDirty()
        {
            // Sets bits 0 to 8 (511), including the literal bits WriteXml tests for dn (1), rn
            // (2), status (4) and extra attributes (8), so the next Dirty write includes every
            // dirty-gated attribute.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Filled only from the childAction attribute and written back only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Field bits start at 16 because 1, 2, 4 and 8 serve dn, rn, status and extra attributes;
        /// FLD_MASK0 is their union, 1+2+4+8+16+32+64+128+256 = 511.
        /// </summary>
        const uint FLD_MASK0_ID = 16;
        const uint FLD_MASK0_NAME = 32;
        const uint FLD_MASK0_P1 = 64;
        const uint FLD_MASK0_STRINGDELIM = 128;
        const uint FLD_MASK0_TESTNAME = 256;
        const uint FLD_MASK0 = 511;

        /// <summary>
        /// No validation: any UInt64 is accepted and marks bit 16.
        /// </summary>
        public UInt64 Id
        {
            get
            {
                return id;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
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
        /// The setter checks this through Validator: node-01 passes, while a/b or any 17-character
        /// text throws a ValidationException; a null value passes the attribute check.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set {
                // Validation comes first, so a rejected value leaves both name and dirtyMask0
                // unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public uint P1
        {
            get
            {
                return p1;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_P1;
                p1 = value;
            }
        }

        /// <summary>
        /// Limits length only, not characters: 512 characters pass, while 513 throw before the
        /// field or dirty bit changes.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string StringDelim
        {
            get
            {
                return stringDelim;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "StringDelim"});
				dirtyMask0 |= FLD_MASK0_STRINGDELIM;
                stringDelim = value;
            }
        }

        /// <summary>
        /// Validated like Name, but with a wider character set and a 128-character limit, and marks
        /// bit 256 on success.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string TestName
        {
            get
            {
                return testName;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "TestName"});
				dirtyMask0 |= FLD_MASK0_TESTNAME;
                testName = value;
            }
        }

        public UInt16 Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Appends to the inherited child collection, the same one LoadFromXml fills.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "syntheticFrameworkTest", option);
        }
        
        /// <summary>
        /// All writes every attribute, Dirty writes only those whose bit is set in dirtyMask0, and
        /// any other option writes everything except the four All-only values.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing, not even an empty element, and its
            // children are skipped with it.
            if(option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are written only for the All option. They are
            // read-only values that come from the controller.
            if (WriteXmlOption.All == option) {
            w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 1) != 0) {
            w.WriteAttributeString("dn", dn);
            }
            // A failed id parse in LoadFromXml leaves the raw text in xtraProperty as Id, which
            // the closing loop writes; skipping the typed value here keeps a single id attribute.
            // P1 and Uid follow the same rule.
            if ((WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id")) {
            w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (WriteXmlOption.All == option) {
            w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
            w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
            w.WriteAttributeString("name", name);
            }
            if ((WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_P1) != 0) && !xtraProperty.ContainsKey("P1")) {
            w.WriteAttributeString("p1", XmlConvert.ToString(p1));
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 2) != 0) {
            // An empty rn is rebuilt from dn by removing the longest prefix that ends in a slash
            // outside square brackets: synthuni/frameworktest gives frameworktest, a/b/x-[p/q]
            // gives x-[p/q], and a dn without a slash is written whole.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 4) != 0) {
            w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_STRINGDELIM) != 0) {
            w.WriteAttributeString("stringDelim", stringDelim);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_TESTNAME) != 0) {
            w.WriteAttributeString("testName", testName);
            }
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Extra attributes form one group under bit 8, which MarkDirty sets; keys are written
            // with the first letter lowered, reversing LoadFromXml's capitalisation.
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 8) != 0) {
                foreach (string xtraProp in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
            }
            // Children come last because XmlWriter accepts attributes only before the element's
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes, then, unless the element is empty, reads each
        /// nested element as a new child, returning on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because IsEmptyElement reports false once the reader moves onto an
            // attribute.
            bool empty = r.IsEmptyElement;
            // The same handle is given to every child created below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "dn":
                        dn = r.Value;
                        break;
                        case "id":
                        id = XmlConvert.ToUInt64(r.Value);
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
                        case "p1":
                        p1 = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "rn":
                        // Order-dependent: an empty rn is derived only if dn appeared earlier on
                        // the element; otherwise it stays empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        case "stringDelim":
                        stringDelim = r.Value;
                        break;
                        case "testName":
                        testName = r.Value;
                        break;
                        case "uid":
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        // Add throws if the key already exists, for instance on a second load into
                        // this object, and the catch then overwrites the stored value.
                        default:
                            // An unknown attribute is kept under its name with a capital first
                            // letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                    catch
                    {
                        {
                            // Parse failures from XmlConvert end here. For example,
                            // p1="4294967296" overflows UInt32, so p1 keeps its old value and the
                            // text goes into xtraProperty, which WriteXml writes in place of the
                            // typed p1.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                    }
                }

                // An empty element has no end tag, so reading on would swallow the parent's
                // following nodes as children.
                if (empty)
                {
                    return;
                }
                
                
                // Non-element nodes are skipped; each child consumes its own subtree, so the first
                // end tag met here belongs to this element.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    
                    // The element name picks the class, and a result that is not an AciBase makes
                    // the cast throw.
                    AciBase mo = (AciBase)(ClassFactory.CreateObject(r.Name));
                    child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
                }
        }

        


        /// <summary>
        /// The fixed text has no placeholders, so String.Format returns it unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("synthuni");
        }
    }
}
