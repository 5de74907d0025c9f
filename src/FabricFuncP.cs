/*
 * Models one managed object whose parent DN is the fixed string uni/fabric, and converts it to and
 * from XML. LoadFromXml copies a reader's attributes into the private fields, keeps unknown or
 * unparsable attributes in the inherited xtraProperty map, and then builds child objects
 * recursively through ClassFactory. The validated setters record each change as a bit in the
 * inherited dirtyMask0. WriteXml reads those bits back, so a Dirty write emits only changed
 * attributes and an All write emits everything, including read-only fields that only loading can
 * set. The static meta objects describe the same attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Fields with no public setter (childAction, lcOwn, modTs, monPolDn, uid) are assigned only in
    /// LoadFromXml, so on an instance built in code they stay null, or zero for uid.
    /// </summary>
    public class FabricFuncP : ManagedObject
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
        /// Bit layout of dirtyMask0: this class uses 0x10 to 0x80 for its own writable fields, and
        /// WriteXml tests the low bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the
        /// extra-property map. A new writable field would need the next free bit, 0x100, with
        /// FLD_MASK0 widened to match.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)0x10U; 
        private const uint FLD_MASK0_NAME = (uint)0x20U; 
        private const uint FLD_MASK0_OWNERKEY = (uint)0x40U; 
        private const uint FLD_MASK0_OWNERTAG = (uint)0x80U; 
        /// <summary>
        /// Union of all eight bits 0x1 to 0x80, so MarkDirty flags dn, rn, status, the extra
        /// properties and every writable field at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xffU; 
        public FabricFuncP() {}

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo is told to add this
        /// object. A null pMo throws a NullReferenceException on the second call.
        /// </summary>
        public FabricFuncP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the mask instead of OR-ing into it, so a following Dirty write emits every
        /// attribute the Dirty path can emit, not only the ones touched through setters.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Callers can only read it. The value comes only from a loaded childAction attribute and
        /// is written back only with the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get{
                return childAction;
            }
        }
        
        [ RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get {
                return descr;
            }
            set {
                // Validation runs first and throws a ValidationException when the value breaks the
                // pattern above, for example a descr of 129 characters or one containing a double
                // quote. In that case neither the dirty bit nor the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        
        public string LcOwn
        {
            get{
                return lcOwn;
            }
        }
        
        public string ModTs
        {
            get{
                return modTs;
            }
        }
        
        public string MonPolDn
        {
            get{
                return monPolDn;
            }
        }
        
        [ RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get {
                return name;
            }
            set {
                // Allows letters, digits, hyphen, dot, colon and underscore, up to 64 characters.
                // A value such as "fab func" fails on the space before anything is stored.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        [ RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get {
                return ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        
        [ RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get {
                return ownerTag;
            }
            set {
                // Uses the same character set as OwnerKey but is capped at 64 characters instead
                // of 128, so a 100-character value passes as a key but not as a tag.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
        
        public ushort Uid
        {
            get{
                return uid;
            }
        }
        
        /// <summary>
        /// Appends to the inherited child list only. Unlike the constructor that takes a parent, it
        /// sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name fabricFuncP, the same XML name that Meta declares.
            WriteXml(w, "fabricFuncP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option =  WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element. Its
            // children are skipped too, because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Compares against All, not Dirty. Read-only attributes (this one, lcOwn, modTs,
            // monPolDn and uid) go out only in a full write. Writable ones go out under any option
            // other than Dirty, and under Dirty only when their bit is set.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction",  childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr",  descr);
            }
            // Bit 0x1 stands for dn. No setter in this class sets it, so under Dirty it appears
            // only once MarkDirty or code outside this class has set that bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
            {
                w.WriteAttributeString("dn",  dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn",  lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs",  modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn",  monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name",  name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey",  ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag",  ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
            {
                // When rn is empty but dn is known, rn is derived by deleting everything up to the
                // last slash outside square brackets. The balancing group d counts open brackets,
                // and the conditional rejects a slash while any bracket is open. For dn
                // uni/x/y-[p/q] the match is uni/x/, giving y-[p/q]; for uni/fabric/funcprof it
                // gives funcprof.
                w.WriteAttributeString("rn",  string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
            {
                w.WriteAttributeString("status",  status);
            }
            // Skipped when loading kept a raw Uid string in xtraProperty. That map is written
            // below, and writing both would produce a second uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid",  XmlConvert.ToString(uid));
            }
            // Bit 0x8 guards the whole map. Keys were stored with an upper-case first letter and
            // are lowered again here, so a loaded attribute fooBar is written back as fooBar.
            // Under Dirty this loop can emit a raw uid even though the typed uid is written only
            // under All.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
            {
                foreach (KeyValuePair<string, string> entry in xtraProperty)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
                }
            }
            // Children come after all attributes, since XmlWriter accepts attributes only before
            // any child content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes, then
        /// consumes child elements, and leaves the reader on the matching end element, or on the
        /// element itself when it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isIsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
             // Fields are assigned directly rather than through the setters, so loading skips the
             // patterns and sets no dirty bit in this method.
             while (r.MoveToNextAttribute()) {
             try{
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
                        // Depends on attribute order: dn is used only if its attribute came
                        // earlier. With rn="" before dn, the field stays empty here, though
                        // WriteXml derives it again from dn.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text that is not a number or lies outside
                        // 0 to 65535. For uid="70000" the catch below keeps the text under key
                        // Uid, and the field keeps its previous value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are stored under their name with the first letter
                        // raised, so mode becomes Mode. Add throws if that key already exists, for
                        // example when the same instance is loaded twice.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                  }
                }
                catch (Exception)
                {
                     // Assigning through the indexer adds or replaces, so a repeated unknown
                     // attribute or an unparsable uid ends up here holding its latest raw value.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isIsEmptyElement) 
            {
                return;
            } 
            // Read moves off the attribute and walks the element's content, and text, whitespace
            // and comments are skipped. As long as each child's LoadFromXml stops on its own end
            // element, as this one does, the first end element seen here closes this element.
            while(r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    return;
                } 
                if (r.NodeType != XmlNodeType.Element) 
                {
                    continue;
                } 
                // The element name selects the class. The child joins the list before it is
                // filled, so it stays attached even if its own load throws.
                AciBase child_1 =  ClassFactory.CreateObject(r.Name);
                child.Add(child_1);
                child_1.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() 
        {
            // Returns the same constant parent DN for every instance, independent of name or any
            // other field.
            return String.Format("uni/fabric");
        }
        /// <summary>
        /// Holds the same privilege names as the list passed to Meta below. It is a separate array,
        /// so changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-connectivity-l1","fabric-connectivity-l2","fabric-connectivity-l3","fabric-equipment","fabric-protocol-l1","fabric-protocol-l2","fabric-protocol-l3"};
        
        /// <summary>
        /// The meta patterns lack the ^ and $ anchors that the property attributes carry. Each meta
        /// also gets the range string 0-4294967295, the full span of a 32-bit unsigned value.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        
        /// <summary>
        /// LcOwn lists its allowed words, such as local or policy, instead of a pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
        
        /// <summary>
        /// Pattern: a four-digit year, month 01 to 12, day 00 to 31, a T, then a 24-hour time with
        /// an optional three-digit fraction and an optional +hh:mm offset. The words defaultValue
        /// and never are listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\.:_a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted,
        /// such as created,modified, and the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Class meta with the fixed relative name funcprof, a list of class names, the same
        /// privileges as AccessPrivilege, and eleven property metas in the alphabetical order
        /// WriteXml uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricFuncP", "fabricFuncP", "funcprof" ,  _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FabricCtrlrPGrp","FabricLeCardPGrp","FabricLeNodePGrp","FabricLePortPGrp","FabricPodPGrp","FabricSpCardPGrp","FabricSpNodePGrp","FabricSpPortPGrp","FaultCounts","FaultDelegate","HealthInst"}, new string[] {"admin","fabric-connectivity-l1","fabric-connectivity-l2","fabric-connectivity-l3","fabric-equipment","fabric-protocol-l1","fabric-protocol-l2","fabric-protocol-l3"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
