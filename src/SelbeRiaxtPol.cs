/*
 * Models a named object under uni/fabric whose relative name is extpol- followed by its name, and
 * converts it to and from XML. Validated setters mark changes as bits in the inherited dirtyMask0.
 * WriteXml turns those bits into a full or changes-only set of attributes, followed by the child
 * elements. LoadFromXml copies attributes into fields, keeps unknown or unparsable ones in
 * xtraProperty and builds children through ClassFactory. Besides the text attributes it carries a
 * numeric id, and the static metas mirror every attribute and mark name as the naming property.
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
    /// The relative name is built from name, so name must be set before MakeRn gives a meaningful
    /// result. Id does not feed into any name.
    /// </summary>
    public class SelbeRiaxtPol : ManagedObject
    {
        private string childAction;
        private string descr;
        private uint id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// The bit layout differs from FabricFuncP: id takes 0x20, which moves name, ownerKey and
        /// ownerTag up to 0x40, 0x80 and 0x100. The low bits 0x1 to 0x8 keep their WriteXml meaning
        /// of dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)0x10U; 
        private const uint FLD_MASK0_ID = (uint)0x20U; 
        private const uint FLD_MASK0_NAME = (uint)0x40U; 
        private const uint FLD_MASK0_OWNERKEY = (uint)0x80U; 
        private const uint FLD_MASK0_OWNERTAG = (uint)0x100U; 
        /// <summary>
        /// Nine bits, 0x1 through 0x100, give 0x1ff. A new writable field needs its bit added here
        /// too, or MarkDirty would not flag it.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x1ffU; 
        public SelbeRiaxtPol() {}

        /// <summary>
        /// Both calls run before any property is set, so pMo receives an object whose name is still
        /// null, and whose MakeRn therefore returns extpol-.
        /// </summary>
        public SelbeRiaxtPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Overwrites the mask with all nine bits, including 0x20. A following Dirty write
            // therefore also emits id even if it was never assigned, giving id="0" on a new
            // object.
            dirtyMask0 = FLD_MASK0;
        }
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
                // A rejected value throws from ValidateProperty and leaves both descr and its
                // dirty bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        
        /// <summary>
        /// Has no validation attribute, so any uint from 0 to 4294967295 is accepted. Assigning the
        /// current value again still sets bit 0x20.
        /// </summary>
        public uint Id
        {
            get {
                return id;
            }
            set {
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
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
        
        [ RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get {
                return name;
            }
            set {
                // Allows 1 to 64 letters, digits, hyphens, dots, colons or underscores. Because
                // the name becomes part of the relative name, a value like "ext 1" with a space is
                // rejected before it can reach MakeRn.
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
        
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name selbeRiaxtPol, the same XML name Meta declares.
            WriteXml(w, "selbeRiaxtPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option =  WriteXmlOption.All)
        {
            // An unchanged object writes nothing under Dirty, and its children are skipped as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction",  childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr",  descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
            {
                w.WriteAttributeString("dn",  dn);
            }
            // id has two guards: the usual Dirty and bit test, and a check that loading did not
            // keep a raw Id string in xtraProperty, which is written later and would add a second
            // id attribute. After loading id="-1", the field keeps its previous value and only the
            // raw -1 is written back.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id"))
            {
                w.WriteAttributeString("id",  XmlConvert.ToString(id));
            }
            // Read-only attributes from here to monPolDn are written only by a full write.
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
                // When rn is empty it is derived from dn. For dn uni/fabric/extpol-ext1 the regex
                // strips uni/fabric/ and writes extpol-ext1, the same string MakeRn builds for
                // name ext1. Slashes inside square brackets are not treated as separators.
                w.WriteAttributeString("rn",  string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
            {
                w.WriteAttributeString("status",  status);
            }
            // Skipped when a raw Uid sits in xtraProperty, so the loop below is its only writer.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid",  XmlConvert.ToString(uid));
            }
            // Map keys get their first letter lowered on output, reversing the raise applied when
            // loading.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
            {
                foreach (KeyValuePair<string, string> entry in xtraProperty)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
                }
            }
            // Children follow the attributes, as XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes first, then the child elements. It leaves the reader on this
        /// element's end tag, or on the element itself when it has no content.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read while the reader is still on the element node, because the flag reads false
            // once the reader moves to an attribute.
            bool isIsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
             // No setter is called, so an empty name is stored as is, no pattern is checked and no
             // dirty bit changes.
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
                    case "id":
                        // XmlConvert.ToUInt32 accepts 0 to 4294967295. Text like -1 or 4294967296
                        // throws, the catch keeps it under key Id, and id keeps its previous
                        // value.
                        id = XmlConvert.ToUInt32(r.Value);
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
                        // dn is used only if its attribute was read earlier in this loop.
                        // Otherwise an empty rn stays empty until WriteXml derives it.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // A value above 65535 overflows ushort and is kept raw under Uid by the
                        // catch.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Add throws when the raised key already exists, which sends the attribute
                        // to the catch.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                  }
                }
                catch (Exception)
                {
                     // The indexer overwrites instead of throwing, so duplicates and unparsable
                     // numbers keep their latest raw text.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isIsEmptyElement) 
            {
                return;
            } 
            // Non-element nodes are skipped. The first end element reached here is this element's
            // own, provided each child stops on its own end tag.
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
                // The child is listed before it loads, so it remains attached even if its load
                // fails.
                AciBase child_1 =  ClassFactory.CreateObject(r.Name);
                child.Add(child_1);
                child_1.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from the current name: name ext1 gives extpol-ext1, and a null
        /// name gives extpol- because String.Format writes null arguments as empty text. The field
        /// is read on each call, so a later rename changes the result.
        /// </summary>
        public override string MakeRn() 
        {
         return String.Format("extpol-{0}",name);
        }
        /// <summary>
        /// Returns the same parent DN for every instance. Only MakeRn depends on instance state.
        /// </summary>
        public string MakePDn() 
        {
            return String.Format("uni/fabric");
        }
        /// <summary>
        /// Holds two privilege names, identical to those passed to Meta. It is a separate array, so
        /// edits to it do not reach Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-connectivity-l1"};
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        
        /// <summary>
        /// IdMeta has no pattern. Its type is uint and its range string covers the full uint span.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {},new string[] {"0-4294967295"});
        
        /// <summary>
        /// LcOwn is described by its allowed words rather than by a pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        
        /// <summary>
        /// NameMeta uses the Naming access type rather than ReadWrite. Its 1-to-64 pattern matches
        /// the setter's attribute without the anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,@"[\-\.:_a-zA-Z0-9]{1,64}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status allows up to three comma-separated words from created, modified and deleted, such
        /// as deleted or created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// The rn template extpol-{name} is the pattern MakeRn fills in. A list of class names and
        /// the privileges follow, then twelve property metas in the alphabetical order WriteXml
        /// uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SelbeRiaxtPol", "selbeRiaxtPol", "extpol-{name}" ,  _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FabricRsExtLeaves","FaultCounts","FaultDelegate","HealthInst"}, new string[] {"admin","fabric-connectivity-l1"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
