/*
 * Models one syntheticRelUnenfTest object as typed fields that are loaded from an XML element and
 * written back to one. LoadFromXml copies each attribute straight into its field, keeps unknown or
 * unparsable attributes in xtraProperty, then builds child objects recursively through
 * ClassFactory. The Descr, Id and Name setters set bits in dirtyMask0. WriteXml in Dirty mode
 * writes only the attributes whose bits are set, while All mode writes every attribute. MakeRn
 * builds the relative name from Name, and the static metadata objects describe each property and
 * the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// A class that represents the persistent class managed object in Calranex ACI.
    /// </summary>
    public class SyntheticRelUnenfTest : ManagedObject
    {
        /// <summary>
        /// The access privilege mask required to access this class.
        /// </summary>
        public static string[] AccessPrivilege = {
                                                     "admin",
                                                 };
    
    
        private string childAction;
        private string descr;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        /// <summary>
        /// These are the field bits for the three writable properties. WriteXml tests the low bits
        /// 0x1, 0x2, 0x4 and 0x8 directly for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;
        private const uint FLD_MASK0_ID = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        /// <summary>
        /// 0x7f is the union of all seven bits used here, 0x1 through 0x40.
        /// </summary>
        private const uint FLD_MASK0 = 0x7f;
        private static Dictionary<string, int> propertyNameIndex;
        public SyntheticRelUnenfTest()
        {}
        /// <summary>
        /// pMo must be non-null because AddManagedObject is called on it, after the parent link is
        /// set.
        /// </summary>
        public SyntheticRelUnenfTest(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns the full mask rather than OR-ing it in. A following Dirty-mode WriteXml
        /// then writes descr, dn, id, name, rn, status and the extra properties, but still none of
        /// the All-only attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }


        /// <summary>
        /// Get or set Descr property.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
            public string Descr
        {
            set
            {
                // ValidateProperty checks the RegularExpression attribute and throws
                // ValidationException on a mismatch, before the dirty bit or the field changes, so
                // a rejected value leaves the object as it was. "a<b" is rejected because '<' is
                // not in the allowed set, and 129 characters exceed {0,128}. Null and empty
                // strings pass, because RegularExpressionAttribute does not test them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" });
                
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
            get
            {
                return descr;
            }
        }

        /// <summary>
        /// Get or set Id property.
        /// </summary>
        public ulong Id
        {
            // Id has no validation attribute, so any ulong is accepted. Bit 0x20 is set even when
            // the value does not change.
            set
            {
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
            get
            {
                return id;
            }
        }


        /// <summary>
        /// Get LcOwn property.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }


        /// <summary>
        /// Get ModTs property.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }


        /// <summary>
        /// Get or set Name property.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
            public string Name
        {
            set
            {
                // This uses the same validation path as Descr with the stricter pattern of 1 to 16
                // letters, digits, '-', '.', ':' or '_'. "web-01" passes, and "a b" throws on the
                // space. Changing Name changes what MakeRn returns.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" });
                
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
            get
            {
                return name;
            }
        }


        /// <summary>
        /// Get Uid property.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }


        /// <summary>
        /// This appends directly to the child list without setting a parent link, unlike the
        /// constructor that takes pMo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Write XML representation of the current managed object.
        /// </summary>
        /// <param name="w">The XmlWriter instance</param>
        /// <param name="option">Controls the properties included in the output</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name used here is the RnFormat recorded in Meta.
            WriteXml(w, "syntheticRelUnenfTest", option);
        }

        /// <summary>
        /// Write XML representation of the current managed object using the specified local node name."
        /// </summary>
        /// <param name="w">The XmlWriter instance</param>
        /// <param name="localName">XML local node name</param>
        /// <param name="option">Controls the properties included in the output</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all. Returning before
            // WriteStartElement leaves no element open.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // The attributes gated only on All (childAction, lcOwn, modTs, uid) have no public
            // setter. The bit-gated attributes below are written in every mode except Dirty.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // The typed id is skipped when xtraProperty already holds an "Id" entry. This prevents
            // the attribute from being written both from the field and from the extra-property
            // loop.
            if ((WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id"))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 0x2) != 0)
            {
                // When rn is empty but dn is set, the last dn segment is used instead. The pattern
                // consumes from the start to the last '/' lying outside square brackets, tracking
                // bracket depth with the balancing group d, and the replacement deletes that
                // prefix. "uni/synthuni/relunenf-a" gives "relunenf-a". "uni/x-[a/b]" gives
                // "x-[a/b]", because the bracketed slash leaves d unbalanced.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // uid is written only in All mode and is suppressed when xtraProperty holds a "Uid"
            // entry.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // All extra properties share bit 0x8, so in Dirty mode they are written as a group or
            // not at all.
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 0x8) != 0)
            {
                foreach (var key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before WriteEndElement so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Retrieve object properties from XmlReader.
        /// </summary>
        /// <param name="r">The XmlReader instance</param>
        /// <param name="Acihandle">The cookie that ACI backend generates, it must be non empty</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read now, while the reader sits on the element. After
            // MoveToNextAttribute the property no longer describes the element.
            var isEmpty = r.IsEmptyElement;
            // The same handle is passed unchanged to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled separately, so one bad value does not stop the rest
                // from loading. Fields are assigned directly, bypassing setter validation and
                // leaving dirtyMask0 untouched.
                try {
                    switch (r.Name) {
                    case "childAction" :
                        childAction = r.Value;
                        break;
                    case "descr" :
                        descr = r.Value;
                        break;
                    case "dn" :
                        dn = r.Value;
                        break;
                    case "id" :
                        // ToUInt64 throws on non-numeric or out-of-range text such as "-1". That
                        // sends the raw text to the catch and leaves id unchanged.
                        id = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lcOwn" :
                        lcOwn = r.Value;
                        break;
                    case "modTs" :
                        modTs = r.Value;
                        break;
                    case "name" :
                        name = r.Value;
                        break;
                    case "rn" :
                        // This applies the same last-segment rule as WriteXml, using dn only if
                        // the dn attribute came earlier in the element.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status" :
                        status = r.Value;
                        break;
                    case "uid" :
                        // uid is 16-bit, so "70000" overflows and falls to the catch.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        default :
                            // Unknown attributes are added under a key from Utils.FirstCharUpper.
                            // Add throws if that key is already present, and the catch then
                            // overwrites the entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any failure in the switch lands here. The indexer stores or replaces the raw
                    // string without throwing, so the value still reaches WriteXml.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read.
            if (isEmpty) {
                return;
            }
            // The loop reads until this element's end tag or the end of input. Each child's
            // LoadFromXml reads through its own end tag, so the next EndElement seen here belongs
            // to this element.
            while (true) {
                if (!r.Read())
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Whitespace, text and other non-element nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory chooses the child's type from the element name. The child is listed
                // before it reads its own attributes and subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Return RN String for PKeys property values.
        /// </summary>
        public override string MakeRn()
        {
            // This follows the "relunenf-{name}" RnPattern in Meta. Name "a1" gives "relunenf-a1",
            // and a null name gives "relunenf-".
            return String.Format("relunenf-{0}", name);
        }

        /// <summary>
        /// Form and return relative name to this object from parent DN
        /// </summary>
        public string MakePDn()
        {
            // The format has no placeholders, so this returns the constant "synthuni".
            return String.Format("synthuni");
        }

        /// <summary>
        /// The Regex here is the Descr attribute's pattern without the ^ and $ anchors. Range holds
        /// the same "0-4294967295" entry that every property here carries.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr"
            /* Name */,
            "descr"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadWrite
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// Dn and Rn are the only properties in this class with Min 0 and Max 256 set.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn"
            /* Name */,
            "dn"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            0
            /* Min */,
            256
            /* Max */,
            null
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// Id is typed ulong with no bounds, matching the ToUInt64 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id"
            /* Name */,
            "id"
            /* ConstName */,
            typeof(ulong)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadWrite
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn"
            /* Name */,
            "lcOwn"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// ModTs allows "defaultValue", "never", or text matching the regex. That means a
        /// four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes and seconds 00-59, an
        /// optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs"
            /* Name */,
            "modTs"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            /* Regex */,
            new string[] {"defaultValue", "never"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// Name is the only property with Naming access, and it is the value MakeRn and RnPattern
        /// substitute.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name"
            /* Name */,
            "name"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.Naming
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            @"[\-\.:_a-zA-Z0-9]{1,16}"
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn"
            /* Name */,
            "rn"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            0
            /* Min */,
            256
            /* Max */,
            null
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified", and it also matches empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status"
            /* Name */,
            "status"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadWrite
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// Uid is typed ushort, matching the ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid"
            /* Name */,
            "uid"
            /* ConstName */,
            typeof(ushort)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// RnPattern matches what MakeRn builds, and the privileges repeat AccessPrivilege.
        /// Properties lists the nine property metas in the same order that WriteXml writes their
        /// attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "SyntheticRelUnenfTest"
            /* ClassName */,
            "syntheticRelUnenfTest"
            /* RnFormat */,
            "relunenf-{name}"
            /* RnPattern */,
            _VersionMeta.Version102j
            /* Since */,
            AciMoMeta.AccessType.InputOutput
            /* Access */,
            new string[] { "SyntheticRsUnenfPolicy" }
            /* Containers */,
            new string[] { "admin" }
            /* Authorized Privileges */,
            new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta }
            /* Properties */);
    }
}
