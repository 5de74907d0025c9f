/*
 * Maps one infraAccPortP managed object between its XML element and typed fields. LoadFromXml
 * copies attributes straight into the fields, parks unknown or unparsable ones in xtraProperty,
 * and builds child objects through ClassFactory. WriteXml sends the same data back out, either in
 * full or, under the Dirty option, only the attributes whose bits are set in dirtyMask0. The four
 * writable string properties check their value against the regex attribute before setting a dirty
 * bit, and MarkDirty sets every bit at once. MakeRn and MakePDn build the naming strings from
 * name, and the static metadata describes each property.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
    /// <summary>
    /// Uses dn, rn, status, dirtyMask0, child and xtraProperty inherited from ManagedObject, so the
    /// base class holds part of the state written and read here.
    /// </summary>
    public class InfraAccPortP : ManagedObject
    {
        /// <summary>
        /// childAction, lcOwn, modTs and monPolDn have no setter and are assigned only in
        /// LoadFromXml, so they change only when the object is reloaded from XML.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        /// <summary>
        /// MakeRn embeds this value, so changing Name changes the relative name the object reports.
        /// </summary>
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Stored as ushort, so a loaded uid outside 0 to 65535 cannot be kept here and goes to
        /// xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// The four writable fields use dirty bits 16, 32, 64 and 128. WriteXml tests the lower
        /// bits 1, 2, 4 and 8 for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        /// <summary>
        /// 255 is all eight bits, covering both the four field bits and the four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
        public InfraAccPortP()
        {
        }
        /// <summary>
        /// Sets the parent link first and then registers the object with pMo. pMo must not be null,
        /// because its method is called directly.
        /// </summary>
        public InfraAccPortP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites the mask with every bit set, so the next Dirty write emits dn, rn, status,
        /// the extras and all four writable fields.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region Properties
         protected internal string ChildAction
        {
         get
             {
                 return childAction;
             }
        }
    	
         [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
         public string Descr
        {
         get
             {
                 return descr;
             }
        set
             {
            // Validation runs first. A value that fails the pattern makes ValidateProperty throw,
            // and both descr and the dirty mask stay unchanged.
            Validator.ValidateProperty( value, new ValidationContext(this,null,null) {MemberName = "Descr"});
            // The bit is set even when the new value equals the old one, so reassigning the same
            // text still puts descr into the next Dirty write.
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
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
    	
         public string MonPolDn
        {
         get
             {
                 return monPolDn;
             }
        }
    	
         [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
         public string Name
        {
         get
             {
                 return name;
             }
        set
             {
            // Name uses a narrower character set than the free-text fields: letters, digits, dash,
            // dot, colon and underscore only, up to 64 characters.
            Validator.ValidateProperty( value, new ValidationContext(this,null,null) {MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
             }
         }
    	
         [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
         public string OwnerKey
        {
         get
             {
                 return ownerKey;
             }
        set
             {
            // Same order as the other setters: validate, then flag, then store. A throw therefore
            // leaves ownerKey and its bit untouched.
            Validator.ValidateProperty( value, new ValidationContext(this,null,null) {MemberName = "OwnerKey"});
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
             }
         }
    	
         /// <summary>
         /// OwnerTag allows at most 64 characters, half the limit of Descr and OwnerKey.
         /// </summary>
         [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
         public string OwnerTag
        {
         get
             {
                 return ownerTag;
             }
        set
             {
            Validator.ValidateProperty( value, new ValidationContext(this,null,null) {MemberName = "OwnerTag"});
            // Marks only the ownerTag bit, so a Dirty write sends this attribute without resending
            // the other writable ones.
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            ownerTag = value;
             }
         }
    	
         public ushort Uid
        {
         get
             {
                 return uid;
             }
        }
    	

        #endregion
        /// <summary>
        /// Appends straight to the child list without calling SetParentManagedObject, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #region Read&Write XML
        /// <summary>
        /// Writes under the element name infraAccPortP. The overload below lets a caller supply
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "infraAccPortP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty an unchanged object writes nothing, neither an element nor its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Read-only attributes such as childAction appear only under All. Every other option,
            // Dirty included, leaves them out.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // Writable attributes go out under every option except Dirty. Under Dirty, only those
            // whose bit is set are written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty but dn is set, the regex strips everything up to the last slash
            // outside square brackets. For example, "uni/infra/accportprof-p1" gives
            // "accportprof-p1", and "uni/x-[a/b]" gives "x-[a/b]" because the slash inside
            // brackets is skipped.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
            // Skipped when xtraProperty holds "Uid", because that raw value is written by the
            // extras loop below as "uid". Writing both would repeat the attribute on the element.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Each extra key has its first letter lowered on the way out, so "Uid", stored when
            // loading failed, returns as the attribute "uid".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) { foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); } }
            // Children are written only after every attribute, since XmlWriter needs all of an
            // element's attributes before any of its content.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the current element into fields, then loads each child element
        /// as a new object until this element's end tag. Values are assigned directly, so no
        /// validation runs and no dirty bits are set.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // once the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try {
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element. If rn comes first, the empty value is kept as is.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or is out of
                            // range, for example "70000". The catch below then keeps the raw text,
                            // and uid stays unchanged.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws if the key already exists, for example when two attribute
                            // names differ only in the case of their first letter. The catch then
                            // overwrites the entry through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception raised in the switch ends here, keeping the raw string under
                    // the capitalised name so the attribute is not dropped.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes that follow it.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // Assumes each child's LoadFromXml leaves the reader at that child's end, so the
                // first end tag met at this level is this element's own. Text, whitespace and
                // comments are skipped by the next check.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the concrete class. The object is added to child before
                // it loads its own attributes and descendants.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        /// <summary>
        /// With name "p1" this returns "accportprof-p1". A null name gives "accportprof-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("accportprof-{0}", name);
        }
        public string MakePDn()
        {
            // The parent dn is the same constant whatever the object's name.
            return string.Format("uni/infra");
        }
        /// <summary>
        /// Holds the same three privileges that Meta receives below.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1","access-equipment","admin"};
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Name is the only property marked Naming, matching the {name} slot in Meta's
        /// relative-name format.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey","ownerKey",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag","ownerTag",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-joined values, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Its format "accportprof-{name}" matches what MakeRn builds. The property list holds the
        /// eleven metas above, but the six class names passed here are not read anywhere in this
        /// class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraAccPortP", "infraAccPortP", "accportprof-{name}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[]
            {
                "FaultCounts",
                "FaultDelegate",
                "HealthInst",
                "InfraHPortS",
                "InfraRtAccPortP",
                "InfraRtInterfacePolProfile"
            },
            new string[]{"access-connectivity-l1","access-equipment","admin"},
            new AciPropertyMeta[]
            {
                DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta
,OwnerTagMeta,RnMeta,StatusMeta,UidMeta
            }
        );
    }
}
