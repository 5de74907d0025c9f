/*
 * Maps one managed object to and from XML. LoadFromXml fills the private fields from an element's
 * attributes and builds child objects from nested elements, and WriteXml writes the same element
 * back. Each writable property checks its value against a regular-expression attribute and sets a
 * bit in dirtyMask0, so WriteXml with the Dirty option can write only the changed attributes.
 * Attributes the switch does not know, or whose values fail to convert, are kept in xtraProperty
 * and written back as they came. MakeRn builds the relative name from name, and the static
 * metadata at the end describes each property and the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class MgmtNodeGrp : ManagedObject
    {
        public MgmtNodeGrp()
        {
        }

        /// <summary>
        /// Links both ways in a set order: the parent is recorded on this object first, then this
        /// object is added to the parent's collection, so the parent never holds a child whose
        /// parent reference is unset.
        /// </summary>
        public MgmtNodeGrp(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole mask rather than adding to it, setting all nine bits 0x1 through
        /// 0x100. These are the five field bits declared below (0x10 to 0x100) and the four bits
        /// under 0x10, so a following Dirty write emits every attribute it would test.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter, so only LoadFromXml assigns it, and WriteXml emits it only with the All
        /// option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Validation runs before the dirty bit and the field change, so a value that fails the
        /// pattern throws ValidationException and leaves both untouched. The pattern allows 0 to
        /// 128 characters drawn from letters, digits, space and the listed punctuation: "uplink
        /// grp" passes, but "a&lt;b" fails because '&lt;' is not in the set. Null or empty values
        /// pass, because RegularExpressionAttribute treats them as valid.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }

            get
            {
                return descr;
            }
        }

        /// <summary>
        /// Like ModTs and MonPolDn below, this is set only by LoadFromXml and written only when
        /// WriteXml runs with the All option.
        /// </summary>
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

        /// <summary>
        /// This is the naming value that MakeRn appends, so changing it changes the relative name.
        /// The pattern accepts 1 to 64 letters, digits, '-', '.', ':' or '_': "grp-1.a" passes, and
        /// "mgmt grp" fails on the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }

            get
            {
                return name;
            }
        }

        /// <summary>
        /// Uses the same character set as Descr, up to 128 characters, and sets bit 0x40 only after
        /// validation succeeds.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }

            get
            {
                return ownerKey;
            }
        }

        /// <summary>
        /// Uses the same character set as Descr but stops at 64 characters, so a 65-character value
        /// throws before the field or bit 0x80 changes.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }

            get
            {
                return ownerTag;
            }
        }

        /// <summary>
        /// The pattern is anchored and case-sensitive, so only the exact strings "ALL" and "range"
        /// pass; "all" or "Range" throws. TypeMeta lists the same two values.
        /// </summary>
        [RegularExpression("^(ALL|range)$")]
        public string Type
        {
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Type"});
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }

            get
            {
                return type;
            }
        }

        /// <summary>
        /// This is a 16-bit value from 0 to 65535, parsed from the uid attribute in LoadFromXml.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Appends straight to the inherited child list. It does not set a parent on mo and does
        /// not touch dirtyMask0.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        /// <summary>
        /// Supplies "mgmtNodeGrp" as the element name; the overload below writes the element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mgmtNodeGrp", option);
        }

        /// <summary>
        /// All attribute writes must come before childWriteXml, because an XmlWriter accepts
        /// attributes only until element content starts. In Dirty mode nothing is written, not even
        /// an empty element, when IsDirty reports no change.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid go out only with All. Writable
            // attributes go out with any option except Dirty; under Dirty they go out only when
            // their bit is set.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            // When rn is empty, the last segment of dn is used instead. The regex greedily
            // consumes characters while counting '[' against ']' in the balancing group d, and the
            // conditional demands depth zero at the final '/'. The result strips everything up to
            // the last slash outside brackets: "uni/infra/mgmtnodegrp-g1" gives "mgmtnodegrp-g1",
            // and "a/b-[x/y]" gives "b-[x/y]". A dn with no such slash does not match and comes
            // back unchanged.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                string m = rn;
                if (String.IsNullOrEmpty(m) && !String.IsNullOrEmpty(dn))
                {
                    m = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                }

                w.WriteAttributeString("rn", m);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", type);
            }

            // Skipped when xtraProperty holds "Uid", as after a uid attribute that LoadFromXml
            // could not parse. The raw text then goes out through the extra-property loop below,
            // and the attribute is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Keys are stored with an upper-case first letter and are lowered here, giving back
            // attribute names in the element's own casing.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }

            // Children go inside this element, before its end tag, using the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes first, then consumes child elements up to this element's end tag,
        /// leaving the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement only reflects the
            // element while the reader sits on the element node itself.
            bool fIsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // An exception in any case, such as ToUInt16 rejecting "70000" (above 65535) or
                // "abc", goes to the catch. The catch stores the raw text in xtraProperty, so the
                // load does not abort.
                try
                {
                    switch ((string)r.Name)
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
                    // The fallback only sees a dn attribute that came earlier on this element. If
                    // dn comes after rn, an empty rn stays empty.
                    case "rn":
                        string m = r.Value;
                        if (String.IsNullOrEmpty(m) && !String.IsNullOrEmpty(dn))
                        {
                            m = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                        }

                        this.rn = m;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "type":
                        this.type = r.Value;
                        break;
                    case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    // Unknown attributes are kept under their name with the first letter
                    // upper-cased. If Add fails, the catch assigns through the indexer instead and
                    // overwrites any existing entry.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content. Returning here stops Read from stepping past this
            // element into its siblings.
            if (fIsEmpty)
            {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen at
            // this level is this element's end tag. Text, whitespace and other non-element nodes
            // are skipped.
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
                // The child's type comes from the element name through ClassFactory. The child
                // joins the child list before it loads its own content.
                AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For name "g1" this gives "mgmtnodegrp-g1", the same shape as the "mgmtnodegrp-{name}"
        /// template in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("{0}-{1}", "mgmtnodegrp", name);
        }

        /// <summary>
        /// Returns a fixed parent path that depends on no field.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("{0}", "uni/infra");
        }

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string type;
        private ushort uid;
        /// <summary>
        /// These are the bits for the five writable fields, each tested in WriteXml under the Dirty
        /// option. FLD_MASK0, at 0x1FF, covers all five and every lower bit.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)0x10;
        private const uint FLD_MASK0_NAME = (uint)0x20;
        private const uint FLD_MASK0_OWNERKEY = (uint)0x40;
        private const uint FLD_MASK0_OWNERTAG = (uint)0x80;
        private const uint FLD_MASK0_TYPE = (uint)0x100;
        private const uint FLD_MASK0 = (uint)0x1FF;
        /// <summary>
        /// Holds the same three privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","access-connectivity-mgmt","admin"};
        /// <summary>
        /// The patterns in these property descriptors are the setter patterns without the ^ and $
        /// anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"ALL","range"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The template "mgmtnodegrp-{name}" matches MakeRn. The property array holds all twelve
        /// descriptors above in alphabetical order; childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtNodeGrp", "mgmtNodeGrp", "mgmtnodegrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultDelegate","HealthInst","InfraNodeBlk","InfraSelectorIssues","MgmtRsGrp"}, new string[]{"access-connectivity-l1","access-connectivity-mgmt","admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});
    }
}
