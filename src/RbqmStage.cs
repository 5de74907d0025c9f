/*
 * Models a stage object named "stg-{name}" that can be read from and written to XML. LoadFromXml
 * copies element attributes into fields, keeps unknown or unparsable attributes in xtraProperty,
 * and builds child objects by element name through ClassFactory. WriteXml writes the same shape
 * back. The writable properties validate their input and set bits in the inherited dirtyMask0, and
 * WriteXml's Dirty option reads those bits to write only the changed attributes. Bits 1, 2, 4 and
 * 8 stand for dn, rn, status and the extra properties, and the constants here use bits 16 to 128.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci
{
    public class RbqmStage : ManagedObject
    {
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
        /// FLD_MASK0 is the OR of all eight bits: 1+2+4+8+16+32+64+128 = 255. A new field would
        /// need bit 256 and a matching rise in FLD_MASK0, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16;
        private const uint FLD_MASK0_NAME = 32;
        private const uint FLD_MASK0_OWNERKEY = 64;
        private const uint FLD_MASK0_OWNERTAG = 128;
        private const uint FLD_MASK0 = 255;

        public new static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// The pattern here uses the same character set as the Descr setter's RegularExpression
        /// attribute but has no ^ and $ anchors, so change the two together.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,@"[\-\.:_a-zA-Z0-9]{1,64}",new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey","ownerKey",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag","ownerTag",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The naming pattern "stg-{name}" must agree with the format in MakeRn, and the property
        /// array lists each of the *Meta fields above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RbqmStage", "rbqmStage", "stg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts","FaultDelegate","HealthInst","RbqmRsDisplaysQuery","RbqmRtInitial" }, new string [] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
                
        public RbqmStage() {
        }
        
        /// <summary>
        /// Links the two objects both ways: the parent reference is set first, then the parent's
        /// AddManagedObject records this object.
        /// </summary>
        public RbqmStage(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the whole mask rather than OR-ing into it, which sets the dn, rn, status and
        /// extras bits as well. A later Dirty write then emits every writable attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
                
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
                
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // ValidateProperty throws ValidationException before the dirty bit or the field
                // changes, so a rejected value leaves the object as it was. Null and empty values
                // pass, because RegularExpressionAttribute does not test them.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Descr"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
                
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
                
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
                
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // Uses the same validate-then-mark order as Descr. The 1 to 64 length in the
                // pattern applies only to non-empty values, because null and empty pass the
                // attribute check.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Name"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }
                
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="OwnerKey"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
                
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="OwnerTag"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
                
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends straight to the child list. Unlike the parent constructor, it does not call
        /// SetParentManagedObject or AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
		 
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		    WriteXml(w, "rbqmStage", option);
		}
        
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // Under Dirty, an unchanged object writes nothing, not even an empty element, and its
            // children are skipped as well, because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Read-only attributes (childAction, lcOwn, modTs, monPolDn, uid) are written only
            // with All. Every other option leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // The writable attributes follow one rule: they are written for any option other than
            // Dirty, and under Dirty only if their bit is set. For example, assigning Descr sets
            // bit 16, so "descr" appears.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & RbqmStage.FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & RbqmStage.FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & RbqmStage.FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & RbqmStage.FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // When rn is empty but dn is set, rn is derived by removing dn up to its last
                // slash outside square brackets. The balancing group d counts open brackets, and
                // (?(d)(?!)) rejects a match that ends inside them. For example, dn "a/b/stg-x"
                // gives "stg-x", and "a/x-[p/q]" gives "x-[p/q]".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // uid is skipped when xtraProperty holds a raw "Uid" value, which LoadFromXml stores
            // when the attribute fails to parse. The value is then written once, by the extras
            // loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }

            // All extra properties are written or skipped as a group on bit 8, not key by key.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (var prop in xtraProperty)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(prop.Key), prop.Value);
                }
            }
            
            // Children come after every attribute and before the end element, because XmlWriter
            // cannot add attributes to this element once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving to the attributes, because IsEmptyElement is false while
            // the reader sits on an attribute node.
            var emptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            while (r.MoveToNextAttribute())
            {
                // Each attribute is handled on its own. If one throws, for example uid "70000" is
                // above the ushort maximum of 65535 so XmlConvert.ToUInt16 throws, the catch keeps
                // the raw text in xtraProperty and the load carries on.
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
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
                            // rn is derived from dn only if dn came earlier in the attribute
                            // order. Otherwise an empty rn stays empty here.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes go to xtraProperty. If Add throws, for example on
                            // a repeated key, the catch below stores the value through the
                            // indexer, which keeps the last value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            
            // A self-closing element has no children and no end tag, so reading further would
            // consume content that belongs to the parent.
            if (emptyElement) return;
            // Each child element is created by name, added to child, and then loaded with the same
            // handle. A child of this kind consumes its own end element, so the EndElement that
            // stops this loop closes this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                var obj = ClassFactory.CreateObject(r.Name);
                AciBase aciBaseObj = obj;

                child.Add(aciBaseObj);
                aciBaseObj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from the naming property. A null name gives "stg-", because
        /// string.Format turns a null argument into an empty string.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("stg-{0}",name);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
