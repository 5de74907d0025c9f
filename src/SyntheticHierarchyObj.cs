/*
 * Declares metadata for a managed object named by a numeric id and moves its values to and from
 * XML. The property metas and Meta describe each attribute, and MakeRn builds the relative name
 * hier-{id} declared in Meta from the id field. The Descr, Id and Name setters mark bits in the
 * inherited dirtyMask0, so WriteXml under Dirty emits only changed attributes. LoadFromXml fills
 * the fields from attributes, keeps unknown or unparseable ones in xtraProperty, and loads nested
 * elements recursively; Meta names this same class among its child class names.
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
    /// Adds descr and a numeric id to members taken from ManagedObject or its bases, such as dn,
    /// rn, status, xtraProperty and child.
    /// </summary>
    public class SyntheticHierarchyObj : ManagedObject
    {
        /// <summary>
        /// Hides the inherited static field of the same name and matches the privilege list in
        /// Meta.
        /// </summary>
        public new static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Same 128-character pattern as the anchored attribute on Descr; a double quote, '&lt;',
        /// '&gt;' or '[' falls outside it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", 
                                          "descr", 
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
        /// Read-only with bounds 0 and 256; all metas here share one version constant and the range
        /// 0-4294967295.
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
        /// The only property here with the Naming access kind; its value fills the {id} in Meta's
        /// naming text and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", 
                                          "id", 
                                          typeof(UInt64), 
                                          _VersionMeta.Version102j,
                                          AciPropertyMeta.AccessType.Naming,
                                          null,
                                          null,
                                          null,
                                          new string[]{},
                                          new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The constant names are not checked; lcOwn keeps the raw XML text.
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
        /// The timestamp pattern is not applied in this class; modTs is raw text from XML.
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
        /// At most 16 letters, digits, '-', '.', ':' or '_', as the attribute on Name enforces.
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

        /// <summary>
        /// Same read-only bounds as Dn; WriteXml derives the value from dn when it is empty.
        /// </summary>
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
        /// A comma-joined list of up to three of created, modified and deleted, or empty; status is
        /// inherited and written under bit 4.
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
        /// Read-only UInt16 with no setter, so only LoadFromXml assigns it here.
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
        /// syntheticHierarchyObj is the element name WriteXml uses, and hier-{id} matches the text
        /// MakeRn builds. LoadFromXml does not consult the child class list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticHierarchyObj", 
                                     "syntheticHierarchyObj", 
                                     "hier-{id}",
                                     _VersionMeta.Version102j,
                                     AciMoMeta.AccessType.InputOutput,
                                     new string[]{"FaultInst", "SyntheticHierarchyObj"},
                                     new string[]{"admin"},
                                     new AciPropertyMeta[] {
                                         DescrMeta,
                                         DnMeta,
                                         IdMeta,
                                         LcOwnMeta,
                                         ModTsMeta,
                                         NameMeta,
                                         RnMeta,
                                         StatusMeta,
                                         UidMeta,
                                     }
        );

        // End of the MO class meta information
        // Start of the class implementation

        private string childAction;
        /// <summary>
        /// descr, id and name have setters, while lcOwn, modTs and uid are assigned only by
        /// LoadFromXml here.
        /// </summary>
        private string descr;
        private UInt64 id;
        private string lcOwn;
        private string modTs;
        private string name;
        private UInt16 uid;

        public SyntheticHierarchyObj()
        {
            // empty constructor needed by the .NET XML serialization
        }
        
        /// <summary>
        /// Records pMo as parent and registers with it; a null pMo throws at AddManagedObject.
        /// </summary>
        public SyntheticHierarchyObj(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // Override to set the dirty mask
        public override void MarkDirty()
        {
            // Sets bits 0 to 6 (127): the dn, rn, status and extra-attribute bits 1, 2, 4 and 8
            // that WriteXml tests, plus the three field bits.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Field bits start at 16, above the four literal flags; 1+2+4+8+16+32+64 = 127 gives
        /// FLD_MASK0.
        /// </summary>
        const uint FLD_MASK0_DESCR = 16;
        const uint FLD_MASK0_ID = 32;
        const uint FLD_MASK0_NAME = 64;
        const uint FLD_MASK0 = 127;

        /// <summary>
        /// Checked by the setter through Validator: a text with a double quote, or one of 129
        /// characters, throws a ValidationException before descr or the dirty bit changes.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Changing id changes what MakeRn returns, but the setter touches neither rn nor dn; it
        /// only sets bit 32.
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
        /// node-01 passes, while a/b or a 17-character text throws from the setter and leaves name
        /// unchanged.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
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
        /// Appends to the inherited child collection that LoadFromXml also fills.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "syntheticHierarchyObj", option);
        }
        
        /// <summary>
        /// All writes every attribute, Dirty writes only flagged ones, and any other option skips
        /// childAction, lcOwn, modTs and uid.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under Dirty emits no element and none of its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
            w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
            w.WriteAttributeString("descr", descr);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 1) != 0) {
            w.WriteAttributeString("dn", dn);
            }
            // Skipped when a failed id parse left the raw text in xtraProperty, because the
            // extra-attribute loop writes that text as id instead; uid follows the same rule.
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
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 2) != 0) {
            // An empty rn comes from dn minus its longest prefix that ends in a slash outside
            // brackets: synthuni/hier-3/hier-7 gives hier-7, and a/hier-[x/y] gives hier-[x/y].
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 4) != 0) {
            w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // All extra attributes share bit 8 and are written with their first letter lowered.
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 8) != 0) {
                foreach (string xtraProp in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
            }
            // Written after the attributes, since XmlWriter allows no attribute once content has
            // begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WriteXml: attributes go into fields, then nested elements become children,
        /// stopping at this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before MoveToNextAttribute, after which IsEmptyElement reads false.
            bool empty = r.IsEmptyElement;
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
                        case "descr":
                        descr = r.Value;
                        break;
                        case "dn":
                        dn = r.Value;
                        break;
                        case "id":
                        // A text outside UInt64, such as -1, throws, and the catch keeps it as a
                        // raw extra property.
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
                        case "rn":
                        // Derived from dn only if dn came earlier among the attributes.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        case "uid":
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        default:
                            // Add throws on an existing key, and the catch then overwrites it.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                    catch
                    {
                        {
                            // Keeps the raw text of any attribute whose case threw, under the
                            // capitalised name that WriteXml checks.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                    }
                }

                // An empty element has no end tag, so continuing would read the parent's later
                // nodes as children.
                if (empty)
                {
                    return;
                }
                
                
                // Each child consumes its own subtree, so the first end tag reached here closes
                // this element.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    
                    // Created by element name, added to child, then loaded recursively with the
                    // same handle.
                    AciBase mo = (AciBase)(ClassFactory.CreateObject(r.Name));
                    child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
                }
        }

        

        /// <summary>
        /// Formats id in decimal after hier-; for example, id 42 gives hier-42.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("hier-{0}", id.ToString());
        }

        /// <summary>
        /// Returns the fixed text None; with no placeholders, String.Format returns it unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
