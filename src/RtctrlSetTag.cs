/*
 * Holds one rtctrlSetTag element in memory and moves it to and from XML attributes. The Descr,
 * Name and Type setters check the value against their RegularExpression attribute, and every
 * setter, Tag included, ORs a bit into dirtyMask0. WriteXml with the Dirty option uses those bits
 * to emit only the changed attributes. LoadFromXml fills the fields directly, without validation
 * or dirty bits, keeps unknown or unparsable attributes in xtraProperty, and recurses into child
 * elements through ClassFactory. The static meta objects and propertyBits describe the same
 * properties and bit numbers that the setters and WriteXml use.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class RtctrlSetTag : ManagedObject
    {
        public RtctrlSetTag() : base()
        {
        }

        /// <summary>
        /// Records pMo as the parent, then adds this object to pMo's children, so the instance is
        /// already in the tree when the constructor returns; pMo must not be null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public RtctrlSetTag(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, setting bits 0-7 (0xFF) so that every bit-gated attribute in
        /// WriteXml passes its Dirty check.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        private string descr;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            // ValidateProperty runs before the bit and the field change, so a rejected value
            // throws ValidationException and leaves both untouched: "a<b" fails because '<' is
            // outside the allowed set, and 129 characters exceed {0,128}.
            // RegularExpressionAttribute lets null and "" pass.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }
        private string lcOwn;
        public string LcOwn
        {
            get { return lcOwn; }
        }
        private string modTs;
        public string ModTs
        {
            get { return modTs; }
        }
        private string name;
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get { return name; }
            // Same order as Descr; only letters, digits and - . : _ up to 64 characters pass, so
            // "web 1" with its space throws.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
        private uint tag;
        public uint Tag
        {
            get { return tag; }
            // Tag has no validation attribute: any uint is accepted and only bit 6 (0x40) is set.
            set { dirtyMask0 |= FLD_MASK0_TAG; tag = value; }
        }
        private string type;
        [RegularExpression(@"^(community|defaultValue|ip-nh|local-pref|metric|ospf-fwd-addr|ospf-nssa|rt-tag|rt-weight)$")]
        public string Type
        {
            get { return type; }
            // The pattern is an anchored alternation, so only the nine listed words pass; "Metric"
            // fails because the match is case-sensitive.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type" }); dirtyMask0 |= FLD_MASK0_TYPE; type = value; }
        }
        private ushort uid;
        public ushort Uid
        {
            get { return uid; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase; unlike
        /// the pMo constructor, no parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rtctrlSetTag", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty an unchanged object writes nothing, not even its element or its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // childAction, lcOwn, modTs and uid have no dirty bit and go out only under All.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // Gate used for bit-tracked fields: any option other than Dirty writes the attribute,
            // while Dirty writes it only if its bit is set; after Descr is assigned, bit 4 (0x10)
            // is set and descr passes.
            if (((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }

            // Bits 0-3 (1u, 2u, 4u, 8u) are the base fields dn, rn, status and the extra
            // properties; bits 4-7 are this class's own fields, as the propertyBits table also lists.
            if (((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }

            if (((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 2u) != 0))
            {
                // An empty rn with a known dn is derived by deleting the longest prefix that ends
                // in a '/' outside square brackets: dn "a/b/[c/d]" gives "[c/d]", because at the
                // '/' inside the brackets the group d is still open and the conditional rejects
                // that end point.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            // If LoadFromXml could not parse tag, the raw text was stored under "Tag" in
            // xtraProperty and the extra-property loop below writes it; skipping here keeps tag
            // from being emitted twice.
            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_TAG) != 0)) && !xtraProperty.ContainsKey("Tag"))
            {
                w.WriteAttributeString("tag", XmlConvert.ToString(tag));
            }

            if (((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", type);
            }

            // Same guard as tag: a uid that failed to parse on load is written from xtraProperty
            // instead.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            if (((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 8u) != 0))
            {
                // All extras share the one bit 3, so under Dirty they are written together or not
                // at all; each key's first letter is lowered through Utils.FirstCharLower.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children go inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false on an
            // attribute node; otherwise a self-closing element would enter the child loop and read
            // past its own end.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Fields are assigned directly rather than through the setters, so loaded values skip
            // validation and set no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value; break;
                        case "descr":
                            descr = r.Value; break;
                        case "dn":
                            dn = r.Value; break;
                        case "lcOwn":
                            lcOwn = r.Value; break;
                        case "modTs":
                            modTs = r.Value; break;
                        case "name":
                            name = r.Value; break;

                        case "rn":
                            // Depends on attribute order: the derivation needs dn, so an empty rn
                            // that comes before dn stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            status = r.Value; break;
                        case "tag":
                            // XmlConvert.ToUInt32 throws on "abc" or "4294967296"; the catch then
                            // keeps the raw text under "Tag", and tag keeps its previous value.
                            tag = XmlConvert.ToUInt32(r.Value); break;
                        case "type":
                            type = r.Value; break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value); break;
                        default:
                            // Add throws on a repeated key, and the catch then overwrites the
                            // entry by indexer, so the last duplicate wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) 
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (!isEmptyElement)
            {
                // Returns at the first EndElement it reads. That is this element's end tag as long
                // as each child's LoadFromXml consumes its own subtree, as this class's does.
                // Text, comments and whitespace nodes are skipped.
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
                    AciBase newAciBase = null;
                    newAciBase = ClassFactory.CreateObject(r.Name);
                    
                    // The child is added before it is loaded, so it is already in the list if
                    // loading throws partway.
                    child.Add(newAciBase);
                    newAciBase.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Same two privilege names as the Meta object below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-ext-connectivity-l3" };
        /// <summary>
        /// Bit positions must stay 4-7 and match propertyBits; bits 0-3 belong to the base fields.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)1 << 4;
        private const uint FLD_MASK0_NAME = (uint)1 << 5;
        private const uint FLD_MASK0_TAG = (uint)1 << 6;
        private const uint FLD_MASK0_TYPE = (uint)1 << 7;
        /// <summary>
        /// Bits 0-7: the four base bits plus the four own-field bits; MarkDirty assigns it whole.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xFF;

        public string MakePDn()
        {
            string pDn = "None";

            // string.Format with no arguments returns the text unchanged, so the result is always
            // "None".
            return string.Format(pDn);
        }

        /// <summary>
        /// Maps each attribute to its dirtyMask0 bit. childAction, lcOwn, modTs and uid map to -2
        /// (uint.MaxValue-1 cast unchecked), and these are exactly the attributes WriteXml emits
        /// only under All. xtraProperty maps to -3.
        /// </summary>
        private static Dictionary<string, int> propertyBits = new Dictionary<string, int> {
{"childAction",unchecked((int)(uint.MaxValue-1))},
{"descr",4},
{"dn",0},
{"lcOwn",unchecked((int)(uint.MaxValue-1))},
{"modTs",unchecked((int)(uint.MaxValue-1))},
{"name",5},
{"rn",1},
{"status",2},
{"tag",6},
{"type",7},
{"uid",unchecked((int)(uint.MaxValue-1))},
{"xtraProperty",unchecked((int)(uint.MaxValue-2))},
        };

        /// <summary>
        /// Same pattern as the Descr validation attribute but without ^ and $; the last argument
        /// spans the full uint range.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>
        /// Lists as an enumeration the nine values that the Type setter's anchored regex accepts.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"community","defaultValue","ip-nh","local-pref","metric","ospf-fwd-addr","ospf-nssa","rt-tag","rt-weight"}, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>
        /// Groups the ten property descriptors with the same privileges as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlSetTag", "rtctrlSetTag", "srttag", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
        new string[] {  }, new string[] { "admin","tenant-ext-connectivity-l3" }, 
        new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TagMeta, TypeMeta, UidMeta }); }
}
