/*
 * Two managed-object classes, InfraConnNodeBlk and InfraConnNodeS, each kept in fields and moved
 * to and from XML attributes. Each setter checks its value against a RegularExpression attribute
 * and then sets one bit in dirtyMask0. WriteXml combines those bits with the write option to
 * decide which attributes to emit, and MarkDirty sets every bit at once. LoadFromXml writes
 * attributes straight into the fields, with no validation and no dirty bits. It puts unknown or
 * unparsable attributes in xtraProperty, then builds each child element through ClassFactory and
 * lets that child read its own subtree.
 */
using System;

namespace Calranex.Aci
{
    /// <summary>
    /// Holds an object whose rn is "nodeblk-" plus Name. From_, To_ and Name are the only fields
    /// with setters; every other field is filled by LoadFromXml or kept by the base class.
    /// </summary>
    public class InfraConnNodeBlk : ManagedObject
    {
        /// <summary>
        /// Set only from the childAction attribute on load and written back only under
        /// WriteXmlOption.All; no setter touches it.
        /// </summary>
        private string childAction;
        private string from_;
        /// <summary>
        /// Like modTs below, this field is filled only by LoadFromXml and emitted only under
        /// WriteXmlOption.All, so it never appears in a Dirty write.
        /// </summary>
        private string lcOwn;
        private string modTs;
        private string name;
        private string to_;
        /// <summary>
        /// Filled through XmlConvert.ToUInt16, so a non-numeric value, or one outside 0 to 65535,
        /// never reaches this field; LoadFromXml keeps such a value in xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Per-property bits for dirtyMask0. WriteXml tests 0x1, 0x2, 0x4 and 0x8 for dn, rn,
        /// status and the extra properties, so the bits for this class start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_FROM_ = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_TO_ = 0x40;
        /// <summary>
        /// Union of all seven bits, 0x1 through 0x40, so MarkDirty makes a Dirty write emit every
        /// attribute that Dirty can emit.
        /// </summary>
        private const uint FLD_MASK0 = 0x7F;
        /// <summary>
        /// Same three privileges as the list passed to Meta, but held as a separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
        "access-connectivity-l2",
        "access-equipment",
        "admin"};
        /// <summary>
        /// Property descriptors. Where a pattern is given it repeats the setter's
        /// RegularExpression; From_ and To_ carry no pattern here, and on this class their numeric
        /// range is checked by their attributes.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta From_Meta = new AciPropertyMeta("From_", "from_", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta To_Meta = new AciPropertyMeta("To_", "to_", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The "nodeblk-{name}" form is the same one MakeRn builds, so Name alone determines the
        /// rn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraConnNodeBlk", "infraConnNodeBlk", "nodeblk-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"access-connectivity-l2", "access-equipment", "admin"}, new AciPropertyMeta[]{DnMeta, From_Meta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, To_Meta, UidMeta});


        public InfraConnNodeBlk() : base()
        {
            return;
        }


        /// <summary>
        /// Records pMo as the parent, then registers this object with pMo. Both calls run before
        /// any field is set, so the parent receives an object whose Name is still unset.
        /// </summary>
        public InfraConnNodeBlk(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Assigns rather than ORs the mask, so the result is the same whatever bits were set
        /// before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (uint)InfraConnNodeBlk.FLD_MASK0;
            return;
        }



        /// <summary>
        /// Has no setter; the value comes only from loaded XML.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Accepts 1 through 16000 with no leading zero, or the literal defaultValue. For example,
        /// "7" matches the first branch and "15999" matches 1[0-5] followed by three digits.
        /// "16000" has its own branch, while "0", "007" and "16001" all fail.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")]
        public string From_
        {
            get
            {
                return from_;
            }

            set
            {
                // ValidateProperty throws ValidationException on a mismatch before the dirty bit
                // or the field changes, so a rejected value leaves the object untouched.
                // RegularExpressionAttribute treats null and empty strings as valid, so those
                // pass.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "From_"});
                // Marks only this property, so a Dirty write then emits from_ even when the new
                // value equals the old one.
                dirtyMask0 |= FLD_MASK0_FROM_;
                from_ = value;
            }
        }

        /// <summary>
        /// Read-only view; the value is set only by LoadFromXml.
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
        /// <summary>
        /// Changing Name changes what MakeRn returns, but not the rn or dn values held on the
        /// object.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        /// Same range rule as From_. Each of the two is checked on its own; no code here compares
        /// From_ with To_.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")]
        public string To_
        {
            get
            {
                return to_;
            }

            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "To_"});
                dirtyMask0 |= FLD_MASK0_TO_;
                to_ = value;
            }
        }

        /// <summary>
        /// Read-only; see the uid field for how parse failures are kept.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }

        }


        /// <summary>
        /// Only appends to child; unlike the constructor that takes pMo, it does not record a
        /// parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Delegates with the element name infraConnNodeBlk.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraConnNodeBlk", option);
        }


        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that reports no dirty state writes nothing, not even its
            // start element, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // All writes every attribute. Dirty writes only attributes whose bit is set. Any other
            // option writes the same set as a full Dirty mask, leaving out childAction, lcOwn,
            // modTs and uid.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 0x1 gates dn.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FROM_) != 0)))
            {
                w.WriteAttributeString("from_", from_);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)))
            {
                w.WriteAttributeString("name", name);
            }
            // Bit 0x2 gates rn.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)))
            {
                // When rn was never set but dn was, the rn is taken as the text after the last '/'
                // in dn. For example, dn "uni/infra/nodeblk-b1" gives rn "nodeblk-b1". A dn with
                // no '/' is written unchanged.
                w.WriteAttributeString("rn", System.String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            // Bit 0x4 gates status.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)))
            {
                w.WriteAttributeString("status", status);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TO_) != 0)))
            {
                w.WriteAttributeString("to_", to_);
            }
            // Skipped when a raw uid was kept in xtraProperty, so uid is not written twice. For
            // example, uid "70000" on load overflows ushort and is stored as "Uid". Here it is
            // then written only by the extra-property loop below, and only when that loop runs.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Bit 0x8 gates all extra properties together. Keys were stored through FirstCharUpper
            // on load and are passed through FirstCharLower here.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0)))
            {
                foreach (String key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after the attributes, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Reads the attributes of the current element into fields, then reads child elements until
        /// this element's end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because IsEmptyElement reports false once the reader has moved onto
            // an attribute.
            bool empty_elmt = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    // Known attributes go straight into fields, bypassing the setters, so they are
                    // neither validated nor counted in dirtyMask0.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "from_":
                            from_ = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived only from a dn already on the object. If dn
                            // comes later in the element, or is absent, the empty value is kept.
                            rn = System.String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "to_":
                            to_ = r.Value;
                            break;
                        case "uid":
                            // Throws on a non-numeric value or one above 65535; the catch below
                            // then keeps the raw text as "Uid".
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws if the key is already present, for example when two
                            // attributes differ only in their first letter's case; the catch then
                            // overwrites the earlier value.
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Handles both the uid parse failure and the duplicate key, storing the raw
                    // text through the indexer so that the last value wins.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // following sibling.
            if (empty_elmt)
            {
                return;
            }
            while (r.Read())
            {
                // This element's end tag; the reader is left on it.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, comments and whitespace between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The class is chosen from the element name. In these two classes, LoadFromXml
                // returns with the reader on the child's own end tag, so the next Read here moves
                // past it.
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                child.Add(childObject);
                childObject.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Uses the name field directly; a null name gives "nodeblk-", because String.Format writes
        /// null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return System.String.Format("nodeblk-{0}", name);
        }


        /// <summary>
        /// Returns a constant; no field is consulted.
        /// </summary>
        public string MakePDn()
        {
            return System.String.Format("None");
        }
    }
    /// <summary>
    /// Holds an object whose rn is "nodes-" plus Name, with five settable properties: Descr, Name,
    /// OwnerKey, OwnerTag and Type. Dirty tracking, loading and writing follow the same rules as
    /// InfraConnNodeBlk.
    /// </summary>
    public class InfraConnNodeS : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// This field and the four after it are each written only when their own dirty bit is set
        /// under Dirty.
        /// </summary>
        private string descr;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Read-only like lcOwn and modTs: filled by LoadFromXml and emitted only under
        /// WriteXmlOption.All.
        /// </summary>
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string type;
        private ushort uid;
        /// <summary>
        /// Class bits run from 0x10 to 0x100, above the four shared bits 0x1 to 0x8 that WriteXml
        /// tests for dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_OWNERKEY = 0x40;
        private const uint FLD_MASK0_OWNERTAG = 0x80;
        private const uint FLD_MASK0_TYPE = 0x100;
        /// <summary>
        /// 0x1FF sets all nine bits, 0x1 through 0x100, for MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FF;
        public static string[] AccessPrivilege = new string[] {
        "access-connectivity-l2",
        "access-equipment",
        "admin"};
        /// <summary>
        /// The same character set is used for OwnerKey, while OwnerTag allows 64 characters instead
        /// of 128.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The two listed values match the setter's "^(ALL|range)$" check.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"ALL", "range"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The rn form "nodes-{name}" is the one MakeRn builds. The first name list holds seven
        /// class names, including InfraConnNodeBlk.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraConnNodeS", "infraConnNodeS", "nodes-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultDelegate", "HealthInst", "InfraConnNodeBlk", "InfraRsConnFexS", "InfraRsConnPortS", "InfraSelectorIssues"}, new string[]{"access-connectivity-l2", "access-equipment", "admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});


        public InfraConnNodeS() : base()
        {
            return;
        }


        /// <summary>
        /// Registers with the parent before any field is set, the same as in InfraConnNodeBlk.
        /// </summary>
        public InfraConnNodeS(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Overwrites dirtyMask0 with all nine bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (uint)InfraConnNodeS.FLD_MASK0;
            return;
        }



        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Allows zero to 128 characters from the listed set. For example, "rack 4, row b" passes,
        /// while a string of 129 characters, or one containing a quote or an angle bracket, fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                // A failed check throws before the dirty bit is set or the field is assigned.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "Descr"});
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

        /// <summary>
        /// Has no setter; only loaded XML sets it.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }

        }
        /// <summary>
        /// Same pattern as InfraConnNodeBlk.Name: one to 64 letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        /// Up to 128 characters; the empty string passes both the pattern and
        /// RegularExpressionAttribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }

            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        /// <summary>
        /// Half the length of OwnerKey: a 65-character tag is rejected even though the same text
        /// fits OwnerKey.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }

            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
        /// <summary>
        /// Case-sensitive and exact, so "ALL" and "range" pass while "all" or "Range" throw.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(ALL|range)$")]
        public string Type
        {
            get
            {
                return type;
            }

            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "Type"});
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }
        }

        public ushort Uid
        {
            get
            {
                return uid;
            }

        }


        /// <summary>
        /// Appends to child without recording a parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name infraConnNodeS.
            WriteXml(w, "infraConnNodeS", option);
        }


        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // As in InfraConnNodeBlk, nothing is written, children included, when Dirty is
            // requested and IsDirty is false.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Each settable attribute is emitted when the option is not Dirty, or under Dirty when
            // its own bit is set.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)))
            {
                w.WriteAttributeString("descr", descr);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)))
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
            // Read-only, so it is written only for a full dump and never for Dirty or other
            // options.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)))
            {
                w.WriteAttributeString("name", name);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            // Bit 0x2 gates rn.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)))
            {
                // The pattern strips up to the last '/' that is outside square brackets. For
                // example, dn "uni/infra/nodes-[a/b]" gives "nodes-[a/b]", because the '/' inside
                // the brackets fails the balance test.
                w.WriteAttributeString("rn", System.String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)))
            {
                w.WriteAttributeString("status", status);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0)))
            {
                w.WriteAttributeString("type", type);
            }
            // Left out when the raw uid was kept in xtraProperty after a failed parse, so the
            // attribute is not written twice.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Extra properties are written all together under bit 0x8, never one key at a time.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0)))
            {
                foreach (String key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children follow the attributes and use the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, because the flag reads false while the reader is
            // on an attribute.
            bool empty_elmt = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Direct field assignment: no setter checks and no dirty bits, so loaded
                    // values are accepted even if a setter would reject them.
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
                            // Derived only from a dn read earlier in this element or already on
                            // the object; otherwise the empty value is kept.
                            rn = System.String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "uid":
                            // A value above 65535, or a non-numeric one, throws here and is kept
                            // as the raw "Uid" string by the catch.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // A duplicate key makes Add throw, and the catch below then overwrites
                            // with the later value.
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The last value seen for a key wins.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so the loop below must not run.
            if (empty_elmt)
            {
                return;
            }
            // Ends on this element's own end tag; non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // Child objects are created from the element name and added before they load, so
                // the child list keeps document order.
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                child.Add(childObject);
                childObject.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// A null name yields "nodes-".
        /// </summary>
        public override string MakeRn()
        {
            return System.String.Format("nodes-{0}", name);
        }


        /// <summary>
        /// Returns a constant; Name does not affect it.
        /// </summary>
        public string MakePDn()
        {
            return System.String.Format("rsattEntP");
        }
    }
}
