/*
 * Holds one query object (name, description, owner key, owner tag and query path, plus fields the
 * server fills) and converts it to and from XML. Setters check values against their validation
 * attributes and set a bit in dirtyMask0. Under the Dirty option, WriteXml then emits only the
 * changed writable attributes; under All it also emits the read-only ones. LoadFromXml assigns
 * fields straight from attributes, with no validation and no dirty bits. It keeps unknown or
 * unparsable attributes in xtraProperty and builds nested elements as children through
 * ClassFactory. MakeRn derives the relative name from name in the "q-{name}" shape that Meta
 * records.
 */
#pragma warning disable 649
#pragma warning disable 169
#pragma warning disable 219
#pragma warning disable 168
#pragma warning disable 162

using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Each property appears in several places: a field, a dirty bit, a WriteXml branch, a
    /// LoadFromXml case and a meta entry. Adding or changing a property means keeping all of them
    /// in step.
    /// </summary>
    public class RbqmQuery : ManagedObject
    {
        /// <summary>
        /// childAction, lcOwn, modTs and uid have no setter. Only LoadFromXml fills them, and
        /// WriteXml writes them only under the All option.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string queryPath;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so non-numeric text or a value outside 0 to 65535
        /// throws. That text then goes to xtraProperty, and uid keeps its previous value, which is
        /// 0 on a new object.
        /// </summary>
        ushort uid;
        /// <summary>
        /// Matches the single "admin" privilege listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        public RbqmQuery()
        {
        }

        /// <summary>
        /// Links both ways: pMo becomes this object's parent, and this object is registered with
        /// pMo, so it sits in the parent's tree at once.
        /// </summary>
        public RbqmQuery(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns all of FLD_MASK0 (511, bits 0 to 8). A following Dirty write then emits dn, rn,
        /// status, the extra properties and all five writable fields, but still not the read-only
        /// ones, which depend on All alone.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Allows up to 128 characters from the listed punctuation, letters and digits.
        /// RegularExpressionAttribute counts null and the empty string as valid, so both pass.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                // ValidateProperty throws ValidationException on a mismatch before the dirty bit
                // or the field changes, so a rejected value leaves the object as it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // Bit 16 is the bit WriteXml tests for descr under the Dirty option.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Name is the naming property (Naming access in NameMeta) and is what MakeRn uses. It
        /// takes 1 to 64 hyphens, dots, colons, underscores, letters or digits: "web-q.1" passes,
        /// while "a b" fails on the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// Same character set as OwnerKey, but capped at 64 characters instead of 128.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// Only the length is checked here (0 to 512), with no character pattern;
        /// StringLengthAttribute lets null through.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string QueryPath
        {
            get
            {
                return queryPath;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "QueryPath" });
                dirtyMask0 |= FLD_MASK0_QUERYPATH;
                queryPath = value;
            }
        }

        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Appends straight to child without calling SetParentManagedObject, unlike the parent
        /// constructor, so any parent link on mo stays as it was.
        /// </summary>
        public void AddChild (ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes under the element name rbqmQuery; the overload below lets a caller write the same
        /// content under another name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rbqmQuery", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing, not even an empty element, and its
            // children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Read-only attributes are written only under All. Writable ones are written under
            // every option except Dirty, where each needs its own dirtyMask0 bit: 1 dn, 2 rn, 4
            // status, 8 extra properties, 16 descr, 32 name, 64 ownerKey, 128 ownerTag, 256
            // queryPath.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 16) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 32) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 64) != 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 128) != 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 256) != 0)
            {
                w.WriteAttributeString("queryPath", queryPath);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // An empty rn is derived from dn. The regex deletes everything up to and including
                // the last slash outside square brackets, so dn "uni/tn-a/q-x" gives "q-x"; a dn
                // with no such slash is kept whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // The typed uid is skipped when xtraProperty already holds a "Uid" key, so the output
            // does not carry uid from both sources.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                // All extra properties share dirty bit 8, so under Dirty they are written all
                // together or not at all.
                foreach (string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children are written after this element's attributes and before its end tag, so they
            // nest inside it, and they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because XmlReader gives a meaningful
            // IsEmptyElement only while positioned on the element node itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values go into the fields, not through the setters, so loaded data skips validation
            // and sets no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "descr":
                            descr = (r.Value);
                            break;

                        case "dn":
                            dn = (r.Value);
                            break;

                        case "lcOwn":
                            lcOwn = (r.Value);
                            break;

                        case "modTs":
                            modTs = (r.Value);
                            break;

                        case "name":
                            name = (r.Value);
                            break;

                        case "ownerKey":
                            ownerKey = (r.Value);
                            break;

                        case "ownerTag":
                            ownerTag = (r.Value);
                            break;

                        case "queryPath":
                            queryPath = (r.Value);
                            break;

                        case "rn":
                            // The dn fallback only sees a dn read earlier in attribute order; if
                            // rn comes first, dn is still empty or holds an older value.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = (r.Value);
                            break;

                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Dictionary.Add throws on a key already present, such as a repeated
                            // unknown attribute, and the catch below then overwrites that entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case, such as a uid that XmlConvert.ToUInt16 rejects,
                    // stores the raw text under the raised name. The indexer adds or replaces
                    // without throwing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // nodes that follow it in the parent.
            if (isEmpty)
                return;
            // From the attribute position, Read moves into the element's content, and the loop
            // returns at this element's end tag.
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
                    // Each nested element becomes an object from ClassFactory by its element name.
                    // Its own LoadFromXml reads through its end tag, so this loop resumes at the
                    // next sibling.
                    AciBase _a = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(_a);
                    _a.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With name "daily" this gives "q-daily", the shape of "q-{name}" in Meta; a null name
            // gives "q-".
            return string.Format("q-{0}", name);
        }

        /// <summary>
        /// Returns the literal text "None", not a computed parent path.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Each meta entry restates a property's limits: DescrMeta's pattern is the Descr
        /// attribute's pattern without anchors, so a change to one needs the same change in the
        /// other.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The two numbers after the access type match the length bounds, as QueryPathMeta's 0 and
        /// 512 match the StringLength on QueryPath.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta QueryPathMeta = new AciPropertyMeta("QueryPath", "queryPath", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class to its XML element name rbqmQuery, the "q-{name}" rn shape used by
        /// MakeRn, the admin privilege and every property meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RbqmQuery", "rbqmQuery", "q-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[] { "FaultDelegate", "RbqmRtDisplaysQuery" }, new[] { "admin" }, new[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, QueryPathMeta, RnMeta, StatusMeta, UidMeta });

        /// <summary>
        /// Bits 0 to 3 (dn, rn, status, extra properties) appear as the literals 1, 2, 4 and 8 in
        /// WriteXml and FLD_MASK0, so the per-field bits start at 4.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;
        private const uint FLD_MASK0_NAME = 1u << 5;
        private const uint FLD_MASK0_OWNERKEY = 1u << 6;
        private const uint FLD_MASK0_OWNERTAG = 1u << 7;
        private const uint FLD_MASK0_QUERYPATH = 1u << 8;
        /// <summary>
        /// 1+2+4+8+16+32+64+128+256 = 511, the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0U | FLD_MASK0_DESCR | 1u | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_QUERYPATH | 2u | 4u | 8u;
    }
}
