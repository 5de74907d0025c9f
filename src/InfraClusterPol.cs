/*
 * Models a writable policy object with the fixed rn clusterpol, and moves it to and from XML. The
 * setters of Descr, Name, OwnerKey, OwnerTag and Size check each new value against a pattern
 * attribute and then set that property's bit in dirtyMask0, so WriteXml in Dirty mode emits only
 * changed attributes while the All option emits everything. LoadFromXml fills the fields straight
 * from the attributes with no checks and no dirty bits, parses uid as a 16-bit number, sends
 * unknown or unparsable attributes to xtraProperty, and loads nested elements as children through
 * ClassFactory.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class InfraClusterPol : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string size;
        /// <summary>
        /// The only field that is not a string; LoadFromXml parses it with XmlConvert.ToUInt16, so
        /// non-numeric text or a value above 65535 leaves it unchanged and the text goes to
        /// xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 16 to 256 belong to the five writable properties; bits 1, 2, 4 and 8 are tested
        /// directly in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16;
        private const uint FLD_MASK0_NAME = 32;
        private const uint FLD_MASK0_OWNERKEY = 64;
        private const uint FLD_MASK0_OWNERTAG = 128;
        private const uint FLD_MASK0_SIZE = 256;
        /// <summary>
        /// 511 is all nine bits at once, so after MarkDirty a Dirty-mode write emits every
        /// attribute that WriteXml guards with a bit.
        /// </summary>
        private const uint FLD_MASK0 = 511;
        public static string[] AccessPrivilege = { "access-protocol-ops", "admin" };
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]  {"defaultValue", "never"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]  {}, new string[]  {"0-4294967295"});
        
        /// <summary>
        /// The ranges 1-1 and 3-16 leave out 2, matching the pattern attribute on the Size
        /// property.
        /// </summary>
        public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]  {"defaultValue", "undefined"}, new string[]  {"1-1", "3-16"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  {}, new string[]  {"0-4294967295"});
        
        /// <summary>
        /// The rn clusterpol has no placeholders, so this object's rn never depends on its property
        /// values.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterPol", "infraClusterPol", "clusterpol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]  {"FaultDelegate", "InfraRtClusterPolRel"}, new string[]  {"access-protocol-ops", "admin"}, new AciPropertyMeta[]  {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, SizeMeta, StatusMeta, UidMeta});
        
        public InfraClusterPol()
        {
        }
        
        /// <summary>
        /// Links the parent first and then registers with it, as in other parent-taking
        /// constructors; a null pMo fails no later than AddManagedObject.
        /// </summary>
        public InfraClusterPol(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // ValidateProperty throws ValidationException on a mismatch before the bit or the
                // field changes, so a rejected value leaves both untouched; null and empty strings
                // pass RegularExpression validation and are stored and marked dirty. "rack A: 3
                // nodes" passes, while "a=b" throws because = is not in the set.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "Descr"});
                // ORing keeps bits set by earlier setters, and assigning the same value again
                // still marks the property dirty.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // "cluster_1" passes; "cluster 1" throws because a space is not allowed, and so
                // does any name longer than 64 characters.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
            set
            {
                // Uses the same character set and 128-character limit as Descr.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "OwnerKey"});
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
            set
            {
                // Same character set as OwnerKey, but capped at 64 characters.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "OwnerTag"});
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        
        /// <summary>
        /// The setter validates this against the pattern attribute, which accepts the sizes and
        /// named values listed in the metadata above.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(1|[3-9]|1[0-6]|defaultValue|undefined)$")]
        public string Size
        {
            get
            {
                return this.size;
            }
            set
            {
                // "1", "3" and "16" pass, as do defaultValue and undefined; "2", "17" and "03"
                // throw, since the pattern is anchored at both ends.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "Size"});
                this.dirtyMask0 |= FLD_MASK0_SIZE;
                this.size = value;
            }
        }
        
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        
       /// <summary>
       /// Appends to the child list without setting mo's parent and without checking for
       /// duplicates.
       /// </summary>
       public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraClusterPol", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, children included.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid have no dirty bit, so they appear only with the
            // All option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Written for any option other than Dirty, or in Dirty mode when its bit is set; the
            // other guarded attributes below follow the same rule, each with its own bit.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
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
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            // When rn is empty, everything up to the last slash outside square brackets is
            // stripped from dn, so "uni/controller/clusterpol" gives "clusterpol".
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_SIZE) != 0))
            {
                w.WriteAttributeString("size", this.size);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty holds "Uid": if uid="70000" failed to parse, the field
            // keeps its old value and the text is written by the loop below as uid="70000" instead
            // of the stale number.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Keys are written with a lower-case first letter, reversing the capitalisation
            // applied when they were loaded.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false on an
            // attribute node.
            bool fromEmpty2 = r.IsEmptyElement;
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
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // The fallback relies on dn having been read earlier in the same
                            // element; if rn comes first, the empty value is kept.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "size":
                            this.size = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text outside 0-65535 or text that is
                            // not a number, which sends the value to the catch below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored with a capitalised first letter, the
                            // form that WriteXml lowers again on output.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {                
                    // The indexer overwrites any earlier entry, so a failed uid or a repeated
                    // unknown name ends up with its last value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's nodes.
            if (fromEmpty2)
            {
                return;
            }
            // Each child must read through its own end tag, so the first EndElement seen here
            // closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child joins the list before it loads and shares this object's handle.
                AciBase converted = ClassFactory.CreateObject(r.Name);
                this.child.Add(converted);
                converted.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the fixed parent dn uni/controller; joined with the rn clusterpol by a slash,
        /// this gives uni/controller/clusterpol.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/controller");
        }
    }
}
