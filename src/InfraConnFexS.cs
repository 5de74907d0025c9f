/*
 * Holds a fexs selector: a name, a Type of ALL or range, description and owner strings, and
 * read-only fields that only LoadFromXml fills. It follows the same cycle as InfraConnFexBlk:
 * validated setters mark bits in dirtyMask0, WriteXml picks attributes by option and by those
 * bits, and LoadFromXml reads attributes, keeps unknown or unparsable ones in xtraProperty, and
 * builds children through ClassFactory. Its Meta lists InfraConnFexBlk among the child classes, so
 * block entries nest under a selector.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
namespace Calranex.Aci
{
    public class InfraConnFexS : ManagedObject
    {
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
        /// The five writable fields take bits 16 to 256, above the literal bits used for dn 0x01,
        /// rn 0x02, status 0x04 and extras 0x08.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16;
        private const uint FLD_MASK0_NAME = 32;
        private const uint FLD_MASK0_OWNERKEY = 64;
        private const uint FLD_MASK0_OWNERTAG = 128;
        private const uint FLD_MASK0_TYPE = 256;
        /// <summary>
        /// 511 is all nine bits from 0x01 to 0x100, so MarkDirty flags every attribute that a Dirty
        /// write can emit.
        /// </summary>
        private const uint FLD_MASK0 = 511;

        public InfraConnFexS()
        {
        }

        /// <summary>
        /// This is a constructor with a parent Managed Object
        /// </summary>
        /// <param name="pMo">
        /// A Managed Object that serves as the parent of this object.
        /// </param>
        public InfraConnFexS(ManagedObject pMo)
        {
            // pMo must be non-null, because AddManagedObject is called on it. This both links the
            // parent and registers this object among its children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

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
        /// Allows 0 to 128 characters from the listed set. Quotes, '&lt;', '&gt;', '=', square
        /// brackets, '^' and the backtick are outside it. For example, "rack 3 (left)" passes and
        /// "a&lt;b" throws ValidationException.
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
                // A ValidationException here happens before the dirty bit and the assignment, so a
                // rejected value changes nothing. Null or empty passes, because
                // RegularExpressionAttribute treats those as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR; descr = value;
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
        /// This field has no setter. It is filled only from the monPolDn attribute on load and
        /// written back only with All.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        /// <summary>
        /// MakeRn builds the rn from this value, so changing it changes the object's naming.
        /// NameMeta repeats the character set, so keep the two in step.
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
                dirtyMask0 |= FLD_MASK0_NAME; name = value;
            }
        }

        /// <summary>
        /// Same characters and the same 128-character limit as Descr.
        /// </summary>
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
                dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value;
            }
        }

        /// <summary>
        /// The limit here is 64 characters, half of OwnerKey's, so a 65-character tag throws.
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
                dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value;
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "all" throws while "ALL" and "range" pass.
        /// </summary>
        [RegularExpression("^(ALL|range)$")]
        public string Type
        {
            get
            {
                return type;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type" });
                dirtyMask0 |= FLD_MASK0_TYPE; type = value;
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
        /// Use this method to add
        ///
        /// contained Managed Objects to this Managed Object.
        ///
        /// </summary>
        /// <param name="mo">
        /// Managed Object
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // Adds mo to child only. mo's parent is not set, unlike with the constructor that
            // takes a parent.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraConnFexS", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged selector writes nothing, not even its changed children,
            // because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // childAction, lcOwn, modTs, monPolDn and uid are written only with All. Any other
            // option skips them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                // When rn is empty and dn is set, the text up to and including the last '/'
                // outside square brackets is removed. For example, "uni/infra/fexprof-p1/fexs-s1"
                // gives "fexs-s1". A dn with no slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
            {
                w.WriteAttributeString("type", type);
            }

            // A "Uid" entry exists only when the uid text failed to parse on load. The extras loop
            // then writes that raw text instead of the field.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Every extra rides on bit 0x08, so under Dirty they are emitted together or not at
            // all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string name in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(name), (string)xtraProperty[name]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, because IsEmptyElement reads false on an
            // attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The cases assign fields directly, so loaded values skip the setters' regex
                    // checks and leave dirtyMask0 untouched.
                    switch (r.Name)
                    {
                        case "childAction" : this.childAction = r.Value; break;
                        case "descr" : this.descr = r.Value; break;
                        case "dn" : this.dn = r.Value; break;
                        case "lcOwn" : this.lcOwn = r.Value; break;
                        case "modTs" : this.modTs = r.Value; break;
                        case "monPolDn" : this.monPolDn = r.Value; break;
                        case "name" : this.name = r.Value; break;
                        case "ownerKey" : this.ownerKey = r.Value; break;
                        case "ownerTag" : this.ownerTag = r.Value; break;
                        // Depends on dn already being loaded. If rn comes before dn in the
                        // element, dn holds only its earlier value when the fallback runs.
                        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; break;
                        case "status" : this.status = r.Value; break;
                        case "type" : this.type = r.Value; break;
                        // Text that is not a whole number from 0 to 65535 makes
                        // XmlConvert.ToUInt16 throw, and the catch then keeps it as an extra.
                        case "uid" : this.uid = XmlConvert.ToUInt16(r.Value); break;
                        // Unknown attributes go into xtraProperty under a key with its first
                        // character raised. They are written back in the extras loop.
                        default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Any exception from a case ends here. The indexer stores the raw text and
                    // replaces an existing entry with the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Reads until this element's own end tag. The recursive call below consumes each
            // child's subtree, including its end tag.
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
                // The class comes from the element name. For example, an infraConnFexBlk element
                // would be loaded by that class, with no check against Meta's child list.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For name "s1" this gives "fexs-s1", which matches the naming pattern in Meta.
            return(string.Format(@"fexs-{0}", name));
        }

        public string MakePDn()
        {
            // The fixed text "rsattEntP" is returned, because string.Format with no arguments
            // leaves it unchanged.
            return string.Format(@"rsattEntP");
        }

        public static string[] AccessPrivilege = { "access-connectivity-l2", "access-equipment", "admin"};
        /// <summary>
        /// The same pattern as the Descr attribute, without anchors.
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
        /// The named values "ALL" and "range" mirror the Type setter's regex.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"ALL", "range"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The child class list names the types a selector may contain, and the property list
        /// covers every field that WriteXml can emit, including dn, rn and status from the base.
        /// </summary>
        public static readonly AciMoMeta @Meta = new AciMoMeta("InfraConnFexS", "infraConnFexS", @"fexs-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultDelegate", "HealthInst", "InfraConnFexBlk", "InfraHConnPortS", "InfraRtConnFexS", "InfraSelectorIssues"}, new string[]{ "access-connectivity-l2", "access-equipment", "admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});
    }
}
