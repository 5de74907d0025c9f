/*
 * Models one named card policy object under a fixed parent path and converts it to and from XML
 * elements named fabricSpCardP. Each public setter validates its input and records the change as a
 * bit in dirtyMask0. WriteXml reads those bits in Dirty mode to emit only the changed attributes,
 * while All mode writes every attribute. LoadFromXml fills the fields straight from attributes
 * without touching those bits, keeps unknown or unparseable attributes in xtraProperty so WriteXml
 * can echo them, and builds nested children through ClassFactory. MakeRn, MakePDn and the static
 * metadata describe how the object is named and what values its properties accept.
 */
using System;
namespace Calranex.Aci
{
    public class FabricSpCardP : ManagedObject
    {
        public FabricSpCardP() : base() { }
        /// <summary>
        /// Links both ways: the parent reference is set on this object, then the parent is asked to
        /// hold this object among its own.
        /// </summary>
        public FabricSpCardP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// 255 turns on all eight bits at once: 1 for dn, 2 for rn, 4 for status, 8 for extra
        /// properties, and 16 to 128 for the four writable fields, so the next Dirty write emits
        /// every one of those attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// Each writable property owns one bit above the four low bits that WriteXml tests as
        /// literals; FLD_MASK0 is 16+32+64+128 plus 1+2+4+8, which is 255.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16U;
        private const uint FLD_MASK0_NAME = 32U;
        private const uint FLD_MASK0_OWNERKEY = 64U;
        private const uint FLD_MASK0_OWNERTAG = 128U;
        private const uint FLD_MASK0 = 255U;
        protected internal string ChildAction { get {  return this.childAction; } }
        /// <summary>
        /// The setter validates first, so a value that fails the pattern throws ValidationException
        /// before the dirty bit or the field changes; a null or empty value is not checked by this
        /// attribute and passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { get { return this.descr; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; } }
        public string LcOwn { get {  return this.lcOwn; } }
        public string ModTs { get {  return this.modTs; } }
        public string MonPolDn { get {  return this.monPolDn; } }
        /// <summary>
        /// Name feeds MakeRn. For example "leaf-101" is accepted, while "card 1" throws because a
        /// space is outside the allowed set, and a name longer than 64 characters fails the length
        /// bound.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { get { return this.name; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; this.name = value; } }
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { get { return this.ownerKey; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; this.ownerKey = value; } }
        /// <summary>
        /// Same character set as OwnerKey, but capped at 64 characters instead of 128.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { get { return this.ownerTag; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; this.ownerTag = value; } }
        public ushort Uid { get {  return this.uid; } }
        /// <summary>
        /// Appends to the child list only; unlike the parent-taking constructor it does not set the
        /// child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricSpCardP", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its start tag, and
            // its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid have no public setter, so they are
            // emitted only in full writes.
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1U) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2U) != 0))
            {
                // When rn was never set but dn was, rn is taken from dn by cutting everything up
                // to the last slash that is not inside square brackets. The balancing group counts
                // open brackets and forbids a match while one is unclosed, so "uni/tn-a/x-[a/b]"
                // yields "x-[a/b]", not "b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4U) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // When uid failed to parse on load, the catch in LoadFromXml stored the raw text under
            // the key "Uid", and the loop below writes it back, so the numeric field is skipped
            // here to avoid emitting uid twice.
            if (option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8U) != 0))
            {
                // All extra attributes are written together, in Dirty mode only when bit 8 is set,
                // with the first letter of each key lowered again.
                foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); }
            }
            // Children are written before the end tag so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool mEmptyTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, bypassing the setters, so loaded values are neither
            // validated nor marked dirty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "descr": this.descr = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "monPolDn": this.monPolDn = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "ownerKey": this.ownerKey = r.Value; break;
                        case "ownerTag": this.ownerTag = r.Value; break;
                        // The fallback to dn works only if dn came earlier in the attribute order;
                        // otherwise dn is still empty here and the empty value is kept.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        // A value that is not a 16-bit unsigned number, such as "70000" or "abc",
                        // makes XmlConvert throw. The catch then stores the raw text under "Uid",
                        // and the field keeps its previous value.
                        case "uid": this.uid = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        // Attributes not matched here are stored under a name with its first
                        // letter raised.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (mEmptyTag) return;
            while (r.Read())
            {
                // Each child is loaded from its own start tag, so the first end tag met at this
                // level closes this element; text, whitespace and comment nodes are skipped.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The factory picks the class from the element name, and the child joins the list
                // before its own attributes and content are read.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// With name "default" this gives "spcardp-default", and a null name gives just "spcardp-".
        /// The pattern matches the rn template in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("spcardp-{0}", name);
        }
        public string MakePDn()
        {
            // The parent path is a constant and does not depend on any field.
            return string.Format("uni/fabric");
        }
        /// <summary>
        /// The same privilege list is repeated in Meta, so change both together.
        /// </summary>
        public static new string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };
        /// <summary>
        /// These patterns repeat the setter patterns without anchors; keep each one in step with
        /// its RegularExpression attribute.
        /// </summary>
        public static readonly new AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly new AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties the class to its XML element name and the rn template "spcardp-{name}", lists the
        /// related class names and the privileges, and gathers all eleven property descriptors
        /// above.
        /// </summary>
        public static readonly new AciMoMeta Meta = new AciMoMeta("FabricSpCardP", "fabricSpCardP", "spcardp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricRtModulePolProfile", "FabricRtSpCardP", "FabricSpCardS", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
    }
}
