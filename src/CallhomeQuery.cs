/*
 * Models a call-home query object that round-trips through XML. LoadFromXml fills the fields from
 * an element's attributes and builds child objects through ClassFactory, and WriteXml writes the
 * fields back as attributes followed by the children. Writable properties check each value against
 * their DataAnnotations attribute before storing it and record the change in dirtyMask0. WriteXml
 * reads that mask in Dirty mode, so only changed attributes are sent. MakeRn builds the relative
 * name from the name property, and the static meta objects describe each property's access type
 * and allowed values for code that inspects the class.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    
    public class CallhomeQuery : ManagedObject {
        private string childAction;
        private string entity;
        private string lcOwn;
        private string modTs;
        private string name;
        private string rspSubtree;
        private string rspSubtreeInclude;
        private string target;
        private string type;
        private ushort uid;
        /// <summary>
        /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 for dn, rn, status and the extra
        /// properties, so the per-field masks start at 16 and do not collide with those.
        /// </summary>
        private const uint FLD_MASK0_ENTITY = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_RSPSUBTREE = 64u;
        private const uint FLD_MASK0_RSPSUBTREEINCLUDE = 128u;
        private const uint FLD_MASK0_TARGET = 256u;
        private const uint FLD_MASK0_TYPE = 512u;
        /// <summary>
        /// 1023 sets bits 0 through 9, which covers the four shared bits plus the six field bits
        /// from 16 to 512.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        static Dictionary<string, int> generatedIndexes = null;

        
        public CallhomeQuery() {
        }

        /// <summary>
        /// Links both ways: the new object records pMo as its parent, and pMo adds the object to
        /// its managed objects. A null pMo therefore fails with a NullReferenceException by the
        /// second call at the latest.
        /// </summary>
        public CallhomeQuery(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns every bit rather than OR-ing one in, so the next Dirty write emits dn, rn,
        /// status, every writable field and the extra properties even if none of them changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter. The value only arrives from the childAction attribute in LoadFromXml and
        /// is written back only for WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        [StringLength(512,MinimumLength = (int)0)]
        public string Entity {
            get {
                return this.entity;
            }
            set {
                // ValidateProperty throws a ValidationException for a value longer than 512
                // characters before the mask or the field is touched, so a rejected value leaves
                // both unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Entity"});
                this.dirtyMask0 |= FLD_MASK0_ENTITY;
                this.entity = value;
            }
        }

        /// <summary>
        /// LcOwn, ModTs and Uid have no setters; LoadFromXml is the only place that fills them, and
        /// only a WriteXmlOption.All write emits them.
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

        /// <summary>
        /// Accepts 1 to 16 letters, digits, hyphens, periods, colons or underscores, so "q-1.a"
        /// passes and "my query" fails on the space. The value becomes part of the rn through
        /// MakeRn.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Only one of the four listed words matches in full, so a comma-separated list is rejected
        /// here, unlike in RspSubtreeInclude.
        /// </summary>
        [RegularExpression(@"^(children|defaultValue|full|no)$")]
        public string RspSubtree {
            get {
                return this.rspSubtree;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="RspSubtree"});
                this.dirtyMask0 |= FLD_MASK0_RSPSUBTREE;
                this.rspSubtree = value;
            }
        }

        /// <summary>
        /// Allows up to 22 comma-terminated option words followed by at most one more. For example,
        /// "faults,health" and "faults," both match, while "faults health" does not. The empty
        /// string also matches, since both parts are optional.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|add-mo-list|local-prefix|count|fault-records|relations|tasks|fault-count|health-records|audit-logs|no-scoped|faults|relations-with-parent|port-deployment|event-logs|state|stats|record-subtree|deployment|required|health|config-only),){0,22}(defaultValue|none|add-mo-list|local-prefix|count|fault-records|relations|tasks|fault-count|health-records|audit-logs|no-scoped|faults|relations-with-parent|port-deployment|event-logs|state|stats|record-subtree|deployment|required|health|config-only){0,1}$")]
        public string RspSubtreeInclude {
            get {
                return this.rspSubtreeInclude;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="RspSubtreeInclude"});
                this.dirtyMask0 |= FLD_MASK0_RSPSUBTREEINCLUDE;
                this.rspSubtreeInclude = value;
            }
        }

        /// <summary>
        /// Target and Type each accept exactly one of their listed words, and the same lists appear
        /// as value sets in TargetMeta and TypeMeta.
        /// </summary>
        [RegularExpression(@"^(children|defaultValue|self|subtree)$")]
        public string Target {
            get {
                return this.target;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Target"});
                this.dirtyMask0 |= FLD_MASK0_TARGET;
                this.target = value;
            }
        }

        [RegularExpression(@"^(class|defaultValue|dn)$")]
        public string Type {
            get {
                return this.type;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Type"});
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Appends straight to the child list without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Delegates with the element name callhomeQuery, which is also the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "callhomeQuery", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName,  WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
            // children are skipped with it because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty) {
                if (!IsDirty()) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Attributes the client cannot set (childAction, lcOwn, modTs, uid) are written only
            // for All. Writable and naming attributes are written for any option except Dirty, and
            // under Dirty only when their mask bit is set.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 0x1u))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_ENTITY))) {
                w.WriteAttributeString("entity", this.entity);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_NAME))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 0x2u))) {
                // An empty rn is derived from dn by dropping everything through the last slash
                // that lies outside square brackets. The balancing group d counts open brackets,
                // and the conditional fails while any are unclosed. For example, dn
                // "uni/fabric/chquerygroup-g1" gives "chquerygroup-g1", and "a/[b/c]" gives
                // "[b/c]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_RSPSUBTREE))) {
                w.WriteAttributeString("rspSubtree", this.rspSubtree);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_RSPSUBTREEINCLUDE))) {
                w.WriteAttributeString("rspSubtreeInclude", this.rspSubtreeInclude);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 0x4u))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_TARGET))) {
                w.WriteAttributeString("target", this.target);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_TYPE))) {
                w.WriteAttributeString("type", this.type);
            }
            // Skips uid when the extra properties hold a "Uid" entry, which LoadFromXml stores
            // when the uid attribute could not be parsed. The extra-property loop below then
            // writes that raw value, so the attribute appears only once.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra properties share bit 0x8 as a group, so under Dirty either all of them are
            // written or none are.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
            {
                foreach (string property in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
                }
            }
            // childWriteXml receives the same option and runs before WriteEndElement, so the
            // children nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are assigned to the fields directly rather than through the setters, so
            // loading runs no validation and sets no dirty bits.
            while (r.MoveToNextAttribute()) {
                // An exception from any case, such as XmlConvert.ToUInt16 rejecting uid "abc" or
                // "70000" (above the ushort maximum of 65535), is caught inside the loop. The raw
                // value is then stored in xtraProperty under the key Utils.FirstCharUpper makes
                // from the attribute name, and loading goes on with the next attribute.
                try{
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "entity":
                            this.entity = r.Value;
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
                        case "rn":
                            // rn is rebuilt from dn only when the dn attribute came earlier in the
                            // element. If rn arrives first on a fresh object, dn is still empty
                            // and the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rspSubtree":
                            this.rspSubtree = r.Value;
                            break;
                        case "rspSubtreeInclude":
                            this.rspSubtreeInclude = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "target":
                            this.target = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are kept so that WriteXml can emit them
                            // again after the known ones.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 }
               catch (Exception)
               {
                   // That exception is not caught and ends the load.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (empty) {
				return;
			}
            // The first EndElement met here is taken as this element's end, which relies on each
            // child's LoadFromXml reading through its own end tag. Text, whitespace and comment
            // nodes are skipped.
            while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                
                {
                    // ClassFactory chooses the child's type from the element name, and the child
                    // is added to the list before it loads its own attributes and children.
                    AciBase acibaseChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(acibaseChild);
                    acibaseChild.LoadFromXml(r, Acihandle);
                }
                   
            }
        }
        
        /// <summary>
        /// For example, name "q1" gives "chquery-q1", matching the chquery-{name} pattern in Meta,
        /// and a null name gives "chquery-".
        /// </summary>
        public override String MakeRn() {
            return string.Format("chquery-{0}", name);
        }
        
        /// <summary>
        /// Always returns the literal "None", since string.Format with no arguments returns its
        /// format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Each meta object repeats a property's limits for code that reads them at run time.
        /// EntityMeta's 0 and 512 match the StringLength attribute, NameMeta carries the Name
        /// pattern without anchors, and RspSubtree, Target and Type give their allowed words as a
        /// list instead of a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EntityMeta = new AciPropertyMeta("Entity", "entity", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ModTs is described by a timestamp pattern with optional milliseconds and an optional
        /// positive offset, plus the words defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RspSubtreeMeta = new AciPropertyMeta("RspSubtree", "rspSubtree", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"children", "defaultValue", "full", "no"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RspSubtreeIncludeMeta = new AciPropertyMeta("RspSubtreeInclude", "rspSubtreeInclude", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|add-mo-list|local-prefix|count|fault-records|relations|tasks|fault-count|health-records|audit-logs|no-scoped|faults|relations-with-parent|port-deployment|event-logs|state|stats|record-subtree|deployment|required|health|config-only),){0,22}(defaultValue|none|add-mo-list|local-prefix|count|fault-records|relations|tasks|fault-count|health-records|audit-logs|no-scoped|faults|relations-with-parent|port-deployment|event-logs|state|stats|record-subtree|deployment|required|health|config-only){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TargetMeta = new AciPropertyMeta("Target", "target", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"children", "defaultValue", "self", "subtree"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"class", "defaultValue", "dn"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class to the element name callhomeQuery and the rn pattern chquery-{name},
        /// lists no child classes, and holds the property metas in the same order in which WriteXml
        /// writes their attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeQuery", "callhomeQuery", "chquery-{name}", _VersionMeta.Version102j , AciMoMeta.AccessType.InputOutput , new string[] {}, new string[] {"admin"}, new  AciPropertyMeta[] {DnMeta, EntityMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, RspSubtreeMeta, RspSubtreeIncludeMeta, StatusMeta, TargetMeta, TypeMeta, UidMeta});
    }

}
