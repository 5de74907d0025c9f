/*
 * Holds one configuration object whose writable fields (description, name, owner key, owner tag)
 * are checked against a pattern on assignment and recorded in a dirty bit mask, beside read-only
 * fields that only LoadFromXml fills. LoadFromXml copies attributes into fields, keeps unknown or
 * unconvertible ones in xtraProperty, and builds a nested object through ClassFactory for each
 * child element. WriteXml writes everything under All, only dirty attributes under Dirty, and no
 * read-only ones under any other option. MakeRn builds vdestgrp- followed by the name.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
    public class SpanVDestGrp : ManagedObject 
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
        /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra attributes;
        /// the writable fields use the four bits above them.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10U;
        private const uint FLD_MASK0_NAME = 0x20U;
        private const uint FLD_MASK0_OWNERKEY = 0x40U;
        private const uint FLD_MASK0_OWNERTAG = 0x80U;
        /// <summary>
        /// All eight bits; MarkDirty assigns this so a Dirty write emits every tracked attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0xffU;
    	
    	/// <summary>
    	/// Holds the single name admin, matching the privilege list passed to Meta; keep the two in
    	/// step.
    	/// </summary>
    	public static string[] AccessPrivilege = new string[] {"admin",};

        public SpanVDestGrp() {
        }

        /// <summary>
        /// Sets the parent link first and then registers with pMo; a null pMo fails no later than
        /// the AddManagedObject call.
        /// </summary>
        public SpanVDestGrp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()
        {
            // Overwrites the mask rather than adding to it, so every tracked bit is set.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Set only from the childAction attribute and emitted only under the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
    
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr 
        {
            get { return descr; }
            // ValidationException is thrown before the bit or the field changes; null and empty
            // are accepted by RegularExpressionAttribute. Example: 129 characters exceed {0,128}
            // and fail.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }
    
        /// <summary>
        /// dn, rn and status are inherited fields with no property in this class; only LoadFromXml
        /// and WriteXml use them here.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public string LcOwn
        {
            // Read-only; LoadFromXml stores the attribute text without checking it against the
            // listed values.
            get { return lcOwn; }
        }
    
        /// <summary>
        /// Accepts a year-month-day, T, hour:minute:second stamp with optional fraction and offset,
        /// or the word never, but loading does not enforce the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public string ModTs
        {
            get { return modTs; }
        }
    
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public string MonPolDn
        {
            get { return monPolDn; }
        }
    
        /// <summary>
        /// The naming property that MakeRn places after the vdestgrp- prefix.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name 
        {
            get { return name; }
            // Example: grp.1 passes, while grp 1 fails on the space. The setter never touches rn,
            // which WriteXml takes from the stored rn or from dn.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
    
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey 
        {
            get { return ownerKey; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
        }
    
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag 
        {
            get { return ownerTag; }
            // OwnerTag allows 64 characters, half the OwnerKey bound.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
        }
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Up to three comma-separated words from created, modified and deleted, such as
        /// created,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ushort range 0 to 65535; ToUInt16 overflows on larger text, which is then kept raw in
        /// xtraProperty under Uid.
        /// </summary>
        public ushort Uid
        {
            get { return uid; }
        }
    
        /// <summary>
        /// Adds to the child list only; unlike the constructor, it does not set the added object's
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "spanVDestGrp", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Nothing is written under Dirty when the object is not dirty, and its children are
            // skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);

            // Only MarkDirty sets bit 0x1, since no setter here changes dn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", ownerKey);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", ownerTag);

            // An empty rn is derived from dn by dropping all text up to the last slash at bracket
            // depth zero; uni/b/vdestgrp-g gives vdestgrp-g.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
                w.WriteAttributeString("status", status);

            // Skipped when uid was kept as raw text in xtraProperty, so the attribute is written
            // once, from there.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x8U) != 0)
            {
            // Each key's first letter is lowered to recover the attribute name; these attributes
            // are tied to bit 0x8.
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            }
    
            // Children get the same option and are written inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute moves the reader off the element node.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Assigns fields directly, so values skip validation and set no dirty bits.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                            // dn is used only if it appeared earlier among the attributes.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A value that fails conversion is kept as raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has neither children nor an end tag.
            if (isEmptyElement) return;

            while (r.Read()) {
                if (r.NodeType == XmlNodeType.Element) {
                    // The child is created from its element name and added before loading, and it
                    // consumes its own subtree, so the EndElement that ends this loop belongs to
                    // this element.
                    AciBase acibase = ClassFactory.CreateObject(r.Name);
                    child.Add(acibase);
                    acibase.LoadFromXml(r, Acihandle);
                }
                else if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
            }
        }

        public override string MakeRn()
        {
            string ret;

            // Example: name g1 yields vdestgrp-g1.
            ret = string.Format("vdestgrp-{0}", name);

            return ret;
        }


        public string MakePDn()
        {
            string ret;

            // Always returns the literal None.
            ret = string.Format("None");

            return ret;
        }


        /// <summary>
        /// Lists eleven property metas; the vdestgrp-{name} pattern agrees with MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanVDestGrp", "spanVDestGrp", "vdestgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[]{"FaultCounts","FaultDelegate","HealthInst","SpanRtProvToVDestGrp","SpanRtSpanVDestGrp","SpanVDest"}, new[]{"admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }

}
