/*
 * Maps one monitoring-policy managed object to and from XML attributes, and tracks which settable
 * fields changed in the inherited dirtyMask0. Validating setters set one mask bit each, and
 * WriteXml with the Dirty option emits only the attributes whose bits are set. LoadFromXml fills
 * the fields straight from reader attributes without validating or marking dirty. It then builds
 * child objects from nested elements through ClassFactory. Static metadata describes each property
 * and the object's naming template, child classes and privileges.
 */
using System;
using System.Xml;
using System.Xml.Schema;
namespace Calranex.Aci {
    public class MonInfraPol : ManagedObject {
        /// <summary>
        /// Each settable field owns one bit above 0x8; WriteXml tests bits 0x1, 0x2, 0x4 and 0x8
        /// directly for dn, rn, status and the extra properties, and FLD_MASK0 (255) sets all eight
        /// bits.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0 = 255u;
        public MonInfraPol() {
        }
        public MonInfraPol(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Setting every bit makes a later Dirty write emit descr, dn, name, ownerKey, ownerTag,
        /// rn, status and all extra properties, though not the read-only attributes.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// childAction is only filled by LoadFromXml and only written when the option is All.
        /// </summary>
        protected internal string ChildAction { get {return childAction;}}


    private string childAction;
        /// <summary>
        /// The setter enforces this pattern by calling Validator.ValidateProperty, which throws a
        /// ValidationException on a mismatch; the same check guards Name, OwnerKey and OwnerTag
        /// with their own patterns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                        return this.descr;
                        }
            set {
                        // Validation runs before the mask and field change, so a rejected value
                        // leaves both untouched; a null value passes the pattern check.
                        System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Descr" });
                        this.dirtyMask0 |= FLD_MASK0_DESCR;
                        this.descr = value;
                    }
        }


    private string descr;
/// <summary>
/// LcOwn, ModTs, MonPolDn and Uid have no setter: they change only in LoadFromXml and are written
/// only when the option is All.
/// </summary>
public string LcOwn { get {return lcOwn;}}


    private string lcOwn;
public string ModTs { get {return modTs;}}


    private string modTs;
public string MonPolDn { get {return monPolDn;}}


    private string monPolDn;
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                        return this.name;
                        }
            set {
                        System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Name" });
                        this.dirtyMask0 |= FLD_MASK0_NAME;
                        this.name = value;
                    }
        }


    private string name;
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                        return this.ownerKey;
                        }
            set {
                        System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerKey" });
                        this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                        this.ownerKey = value;
                    }
        }


    private string ownerKey;
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                        return this.ownerTag;
                        }
            set {
                        System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerTag" });
                        this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                        this.ownerTag = value;
                    }
        }


    private string ownerTag;
public ushort Uid { get {return uid;}}


    private ushort uid;
        /// <summary>
        /// Appends to the inherited child list without calling SetParentManagedObject, unlike the
        /// parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses "monInfraPol" as the element name; the overload below lets a caller pick another
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "monInfraPol",option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty, an object whose IsDirty reports false writes nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Each guarded attribute is written for every option except Dirty, and for Dirty only
            // when its mask bit is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR)!=0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u)!=0)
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME)!=0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY)!=0)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG)!=0)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u)!=0)
            {
                // When rn is empty but dn is set, rn is taken from dn by removing everything up to
                // the last slash outside square brackets. For example,
                // "uni/infra/moninfra-default" gives "moninfra-default". In "uni/x/rsa-[a/b]", the
                // bracketed slash has a nonzero bracket depth, so the result is "rsa-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ?
                        System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u)!=0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // An extra property keyed "Uid" exists when a uid value failed to parse during
            // loading; the loop below then writes that raw text as "uid", and this check keeps the
            // attribute from appearing twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u)!=0)
            {
                // Keys were stored with a capitalised first letter on load, so lowering it
                // restores attribute names such as "foo" from "Foo".
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto attributes, because on an attribute
            // node it reports false. When it is true the element has no content, and the method
            // returns after the attributes.
            bool hasChild = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
            // A parse failure lands in the catch and stores the raw text as an extra property.
            // Examples are a uid of "70000", which overflows ushort, or a duplicate unknown
            // attribute, which makes Add throw. In both cases loading carries on with the next
            // attribute.
            try {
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
                    case "rn":
                        // The derivation from dn only works if dn appeared earlier in the
                        // element's attributes; otherwise an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ?
                            System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text outside 0 to 65535 or on non-numeric
                        // text, which sends the value to the catch.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under their name with the first letter
                        // capitalised, so WriteXml can write them back.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }} catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            if (hasChild)
            {
                return;
            }
            // The loop ends at the first end-element node it sees; text, comments and other
            // non-element nodes are skipped.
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
                // The element name picks the class to create, and the new object reads its own
                // subtree from the same reader using the same handle.
                AciBase o = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(o);
                o.LoadFromXml(r, Acihandle);

            }
        }

        public override string MakeRn()
        {
            // The name is the naming property, so a name of "default" gives "moninfra-default",
            // matching the "moninfra-{name}" template in Meta.
            return string.Format("moninfra-{0}", this.name);
        }
        public string MakePDn()
        {
            // Always returns the fixed parent path "uni/infra", whatever the object's own fields
            // hold.
            return string.Format("uni/infra");
        }
        /// <summary>
        /// Holds the same privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "access-protocol-ops", "admin", "ops",  };

        /// <summary>
        /// The pattern here has no anchors, while the attribute on Descr anchors its copy with ^
        /// and $.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { },
                        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
                        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  },
                        new string[] { "0-4294967295" });
        /// <summary>
        /// Besides the timestamp pattern, the listed values "defaultValue" and "never" are accepted
        /// as named constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  },
                        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
                        new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access marks Name as the property that makeRn inserts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { },
                        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { },
                        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { },
                        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
                        new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },
                        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },
                        new string[] { "0-4294967295" });
        /// <summary>
        /// The list names the classes allowed as children. The property array lists every property
        /// meta defined above, with Dn, Rn and Status included although their fields are inherited.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonInfraPol", "monInfraPol", "moninfra-{name}", _VersionMeta.Version102j,
                        AciMoMeta.AccessType.InputOutput, new string[] { "CallhomeSrc", "FaultCounts", "FaultDelegate", "FaultLcP", "HealthInst",
                            "MonInfraTarget", "MonRtCtrlrPMonPol", "MonRtMonFexInfraPol", "MonRtMonIfInfraPol", "MonRtMonModuleInfraPol",
                            "MonRtMonNodeInfraPol", "MonRtMonPolIfPolCons", "MonRtMonPolModulePolCons", "MonRtMonPolRef", "MonRtMonPolRefEvent",
                            "MonRtMonPolSystemPolCons", "MonRtResMonInfraPol", "SnmpSrc", "StatsExportP", "StatsHierColl", "SyslogSrc",  }, new string[] { "access-connectivity-l1", "access-protocol-ops", "admin", "ops",  },
                        new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta,
                            UidMeta });
    }
}
