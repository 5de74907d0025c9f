/*
 * Models one "aaaProviderRef" managed object as typed fields, with static metadata describing each
 * property. The writable setters validate input against their attributes and set a bit in the
 * inherited dirty mask, so WriteXml can emit either every attribute or only the changed ones.
 * LoadFromXml fills the same fields from an XmlReader positioned on the element. It keeps unknown
 * or unconvertible attributes as raw text in xtraProperty, then builds each nested element through
 * ClassFactory and loads it recursively. XML written by WriteXml can be read back by LoadFromXml,
 * since both use the same attribute names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    public class AaaProviderRef : ManagedObject
    {
        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below; nothing in this class
        /// reads the field.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };
        /// <summary>
        /// Bits 4 to 8 track this class's own writable fields; bits 0 to 3 are used for inherited
        /// data, as the combined mask below shows.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1 << 4;
        private const uint FLD_MASK0_NAME = 1 << 5;
        private const uint FLD_MASK0_ORDER = 1 << 6;
        private const uint FLD_MASK0_OWNERKEY = 1 << 7;
        private const uint FLD_MASK0_OWNERTAG = 1 << 8;
        /// <summary>
        /// Evaluates to 0x1FF (bits 0 through 8), where WriteXml reads 0x1 as dn, 0x2 as rn, 0x4 as
        /// status and 0x8 as the xtraProperty block.
        /// </summary>
        private const uint FLD_MASK0 =  FLD_MASK0_DESCR | 0x1 | 0x2 | 0x4 | FLD_MASK0_NAME | FLD_MASK0_ORDER | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | 0x8;
        /// <summary>
        /// childAction, lcOwn, modTs, snmpIndex and uid have no setter here, so only LoadFromXml
        /// assigns them.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort order;
        private string ownerKey;
        private string ownerTag;
        private uint snmpIndex;
        private ushort uid;

        public override void MarkDirty()
        {
            // Replaces the mask rather than OR-ing into it, so a following Dirty write emits
            // descr, dn, name, order, ownerKey, ownerTag, rn, status and the extra properties; the
            // read-only attributes still appear only with WriteXmlOption.All.
            dirtyMask0 = FLD_MASK0;
        }

        public AaaProviderRef() 
        {
        }

        public AaaProviderRef(ManagedObject pMo)
        {
            // Links both ways: the child records its parent, then the parent lists the child. pMo
            // must be non-null, because the second call dereferences it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]   
        public string Descr
        {
            get {
                return this.descr;
            }
            set {
                // Validation runs before the mask and field change, so a rejected value throws
                // ValidationException and leaves both untouched; RegularExpressionAttribute
                // accepts null and the empty string, so those pass.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public string LcOwn
        {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// The first character must be a letter or digit, for at most 64 characters in all:
        /// "ldap-1" passes and "-ldap" throws.
        /// </summary>
        [RegularExpression("^[a-zA-Z0-9][a-zA-Z0-9_.-]{0,63}$")]   
        public string Name
        {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// ushort already excludes negatives, so in practice only values from 17 to 65535 are
        /// rejected.
        /// </summary>
        [Range(0, 16)]
        public ushort Order
        {
            get {
                return this.order;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Order"});
                this.dirtyMask0 |= FLD_MASK0_ORDER;
                this.order = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]   
        public string OwnerKey
        {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]   
        public string OwnerTag
        {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        public uint SnmpIndex
        {
            get {
                return this.snmpIndex;
            }
        }

        public ushort Uid
        {
            get {
                return this.uid;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Unlike the parent-taking constructor, this appends only to the child list and sets
            // no parent link on mo.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaProviderRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, not even the empty element is written, so clean
            // objects vanish from a dirty-only document.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // With Dirty, only attributes whose mask bit is set are written; the read-only
                // ones are written only with All.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_DESCR))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x1))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", System.Convert.ToString(this.lcOwn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", System.Convert.ToString(this.modTs));
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_NAME))
            {
                w.WriteAttributeString("name", this.name);
            }
            // A key "Order" in xtraProperty means loading could not convert the text, so the raw
            // value is written by the extras loop below instead, and the attribute is never
            // written twice.
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_ORDER)) && !xtraProperty.ContainsKey("Order"))
            {
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_OWNERKEY))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_OWNERTAG))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x2))
            {
                // When rn is empty but dn is set, it is derived by removing everything up to the
                // last '/' outside square brackets; the balancing group d counts bracket depth.
                // Example: "uni/userext/providerref-[a/b]" gives "providerref-[a/b]", because the
                // '/' inside the brackets is at depth 1 and cannot end the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("SnmpIndex"))
            {
                w.WriteAttributeString("snmpIndex", System.Xml.XmlConvert.ToString(this.snmpIndex));
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x4))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x8))
            {
                // Keys are stored with an upper-case first letter, so lowering it restores the
                // attribute name that was read, e.g. "FooBar" is written as "fooBar".
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
           // Children are written inside this element after all of its attributes, using the same
           // option, so the dirty filtering applies at every level.
           this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            System.Boolean empty = r.IsEmptyElement;
            // Children loaded below receive the same handle, so the whole subtree shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "descr":
                            this.descr = r.Value;
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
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
                        
                        case "order":
                            this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        
                        case "rn":
                            // Attributes are handled in document order, so dn can only feed this
                            // derivation if it came earlier; WriteXml writes dn before rn, which
                            // meets that order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "snmpIndex":
                            this.snmpIndex = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        case "uid":
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        default:
                            // Attribute names are stored with an upper-case first letter, which
                            // also matches the keys WriteXml tests, such as "Order" and "Uid".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to convert lands here instead of stopping the load.
                    // Examples are "order", "snmpIndex" or "uid" out of range or not numeric. The
                    // raw text is kept in xtraProperty under the capitalised name, and the typed
                    // field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (empty)
            {
                return ;
            }
            // Text and other non-element nodes are skipped; the first end element found at this
            // level is this element's closing tag, because each child's own load consumes its
            // subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class to create, and the child is listed before
                // loading so that order follows the document.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With Name "ldap1" this gives "providerref-ldap1", matching the rn pattern in Meta; a
            // null name yields "providerref-".
            return string.Format("providerref-{0}", this.name);
        }

        public string MakePDn()
        {
            // Returns the same fixed text whatever the object's state.
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Each entry records the property's display name, its XML attribute name, its CLR type,
        /// its access kind and its pattern or ranges; this pattern repeats the Descr attribute
        /// regex without the anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn carry the numeric bounds 0 and 256, which no other property here has.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists the named values lcOwn may take; the property itself is a plain string with no
        /// validation in this class.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[a-zA-Z0-9][a-zA-Z0-9_.-]{0,63}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The range "0-16" matches the Range attribute on Order; the other properties list the
        /// full uint range.
        /// </summary>
        public static readonly AciPropertyMeta OrderMeta = new AciPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-16"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SnmpIndexMeta = new AciPropertyMeta("SnmpIndex", "snmpIndex", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class to its XML element name and to the rn pattern that MakeRn fills in, and
        /// lists all twelve property descriptors above in attribute order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaProviderRef", "aaaProviderRef", "providerref-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {"aaa", "admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OrderMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, SnmpIndexMeta, StatusMeta, UidMeta});
    }
}
