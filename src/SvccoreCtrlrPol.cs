/*
 * Holds one policy object as string attributes plus a ushort uid, and moves it to and from XML.
 * LoadFromXml copies attributes straight into fields, sends unknown or unparsable attributes to
 * xtraProperty, then builds child objects recursively through ClassFactory. Writable properties
 * validate against their RegularExpression attribute and set a bit in dirtyMask0, and WriteXml in
 * Dirty mode emits only the attributes whose bit is set. The static metas record each property's
 * XML name, access type, pattern, allowed constants and range, and the class meta holds the rn
 * template that MakeRn fills from name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class SvccoreCtrlrPol : ManagedObject {
        /// <summary>
        /// Leaves every string field null and uid at 0, with no parent; LoadFromXml or the setters
        /// fill the object afterwards.
        /// </summary>
        public SvccoreCtrlrPol() {
        }


        /// <summary>
        /// Links both ways, first setting the parent on this object and then registering this
        /// object with pMo; a null pMo cannot complete this constructor, because
        /// pMo.AddManagedObject is an instance call on it.
        /// </summary>
        public SvccoreCtrlrPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Holds the same single privilege that the class meta below lists for this object.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Assigns the full mask rather than OR-ing it in, so afterwards a Dirty-mode WriteXml
        /// emits every writable attribute plus dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = SvccoreCtrlrPol.FLD_MASK0;
        }

        /// <summary>
        /// These fields keep raw attribute text exactly as read or set; fields whose property has
        /// no setter change only through LoadFromXml.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string coreRetnHr;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string mxCnt;
        private string name;
        private string operSt;
        private string operStQual;
        private string ownerKey;
        private string ownerTag;
        private string perSvcMxCnt;
        private string perSvcPerNodeMxCnt;
        /// <summary>
        /// Parsed from XML with XmlConvert.ToUInt16 and written back with XmlConvert.ToString, so
        /// its range is 0 to 65535.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each meta pairs the property name with its XML attribute name and type, an access type,
        /// and pattern, constant and range strings; ReadWrite metas match the properties that have
        /// setters below.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CoreRetnHrMeta = new AciPropertyMeta("CoreRetnHr", "coreRetnHr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), null, new string[] {"defaultValue"}, new string[] {"4-720"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MxCntMeta = new AciPropertyMeta("MxCnt", "mxCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), null, new string[] {"defaultValue"}, new string[] {"10-500"});
        /// <summary>
        /// Name is the only Naming property, and its value is the part that MakeRn and the class
        /// meta's rn template put after "CtrlrCore-".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), null, new string[] {"defaultValue", "down", "failed", "partial", "up"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PerSvcMxCntMeta = new AciPropertyMeta("PerSvcMxCnt", "perSvcMxCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), null, new string[] {"defaultValue"}, new string[] {"1-32"});
        public static readonly AciPropertyMeta PerSvcPerNodeMxCntMeta = new AciPropertyMeta("PerSvcPerNodeMxCnt", "perSvcPerNodeMxCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), null, new string[] {"defaultValue"}, new string[] {"1-32"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified", and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<UInt32>), default(System.Nullable<UInt32>), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template "CtrlrCore-{name}" agrees with MakeRn, and the list holds 17 property
        /// metas; childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SvccoreCtrlrPol", "svccoreCtrlrPol", "CtrlrCore-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {"admin"}, new AciPropertyMeta[] {AdminStMeta, CoreRetnHrMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MxCntMeta, NameMeta, OperStMeta, OperStQualMeta, OwnerKeyMeta, OwnerTagMeta, PerSvcMxCntMeta, PerSvcPerNodeMxCntMeta, RnMeta, StatusMeta, UidMeta});

        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminSt
        {
            get
            {
                return this.adminSt; 
            }
            set
            {
                // Validation runs before the mask and field change, so a value that fails the
                // pattern throws ValidationException and leaves both untouched;
                // RegularExpressionAttribute treats null and an empty string as valid, so those
                // are stored.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "AdminSt"});
                // Bit 4 makes a Dirty-mode WriteXml include adminSt; the bit stays set because
                // nothing in this class clears it.
                this.dirtyMask0 |= SvccoreCtrlrPol.FLD_MASK0_ADMINST; 
                this.adminSt = value;
            }
        }

        /// <summary>
        /// Has no meta and no setter, and WriteXml emits it only with the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction; 
            }
        }

        public string CoreRetnHr
        {
            get
            {
                return this.coreRetnHr; 
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr; 
            }
            set
            {
                // Same validate-then-mark order as AdminSt; a description longer than 128
                // characters or with a character outside the class throws before anything changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                this.dirtyMask0 |= SvccoreCtrlrPol.FLD_MASK0_DESCR; 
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

        public string MxCnt
        {
            get
            {
                return this.mxCnt; 
            }
        }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name; 
            }
            set
            {
                // Setting Name changes what MakeRn returns, but this setter updates neither the rn
                // nor the dn field.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                this.dirtyMask0 |= SvccoreCtrlrPol.FLD_MASK0_NAME; 
                this.name = value;
            }
        }

        public string OperSt
        {
            get
            {
                return this.operSt; 
            }
        }

        public string OperStQual
        {
            get
            {
                return this.operStQual; 
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey; 
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                this.dirtyMask0 |= SvccoreCtrlrPol.FLD_MASK0_OWNERKEY; 
                this.ownerKey = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag; 
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                this.dirtyMask0 |= SvccoreCtrlrPol.FLD_MASK0_OWNERTAG; 
                this.ownerTag = value;
            }
        }

        public string PerSvcMxCnt
        {
            get
            {
                return this.perSvcMxCnt; 
            }
        }

        public string PerSvcPerNodeMxCnt
        {
            get
            {
                return this.perSvcPerNodeMxCnt; 
            }
        }

        public ushort Uid
        {
            get
            {
                return this.uid; 
            }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "svccoreCtrlrPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !(IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes are written for any option other than Dirty, and in Dirty mode
            // only when their bit in dirtyMask0 is set.
            if((option != WriteXmlOption.Dirty) || ((((uint)this.dirtyMask0 & FLD_MASK0_ADMINST)) != 0))
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            // Read-only attributes such as this one are written only with the All option, never in
            // Dirty mode.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("coreRetnHr", this.coreRetnHr);
            }
            if((option != WriteXmlOption.Dirty) || ((((uint)this.dirtyMask0 & FLD_MASK0_DESCR)) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 0 to 3 are used for dn, rn, status and the extra properties; among the code
            // here only MarkDirty sets them.
            if((option != WriteXmlOption.Dirty) || ((((uint)this.dirtyMask0 & 0x00000001)) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mxCnt", this.mxCnt);
            }
            if((option != WriteXmlOption.Dirty) || ((((uint)this.dirtyMask0 & FLD_MASK0_NAME)) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operStQual", this.operStQual);
            }
            if((option != WriteXmlOption.Dirty) || ((((uint)this.dirtyMask0 & FLD_MASK0_OWNERKEY)) != 0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if((option != WriteXmlOption.Dirty) || ((((uint)this.dirtyMask0 & FLD_MASK0_OWNERTAG)) != 0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("perSvcMxCnt", this.perSvcMxCnt);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("perSvcPerNodeMxCnt", this.perSvcPerNodeMxCnt);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)this.dirtyMask0 & 0x00000002) != 0))
            {
                // When rn is empty but dn is not, the regex removes everything up to the last
                // slash outside square brackets; "uni/controller/CtrlrCore-x" gives "CtrlrCore-x",
                // and "uni/tn-[a/b]" gives "tn-[a/b]" because the bracketed slash is skipped.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if((option != WriteXmlOption.Dirty) || ((((uint)this.dirtyMask0 & 0x00000004)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when the catch in LoadFromXml stored an unparsable uid under "Uid" in
            // xtraProperty, so that raw text is written by the loop below instead of a second uid
            // attribute.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if((option != WriteXmlOption.Dirty) || ((((uint)this.dirtyMask0 & 0x00000008)) != 0))
            {
                // Extra properties go out under their key with the first letter lowered, which
                // reverses the upper-casing LoadFromXml applies when storing them.
                foreach (var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Aci.Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children come after every attribute, because XmlWriter rejects WriteAttributeString
            // once child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, since IsEmptyElement only reports the
            // element's state while the reader sits on the element node.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                // Any exception while storing one attribute is caught per attribute, so one bad
                // value does not stop the rest from loading.
                try {
                    switch (r.Name)
                    {
                        case "adminSt":
                            // Loaded values skip the setters, so they are not validated and do not
                            // set dirty bits.
                            this.adminSt = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "coreRetnHr":
                            this.coreRetnHr = r.Value;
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

                        case "mxCnt":
                            this.mxCnt = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "operSt":
                            this.operSt = r.Value;
                            break;

                        case "operStQual":
                            this.operStQual = r.Value;
                            break;

                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;

                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;

                        case "perSvcMxCnt":
                            this.perSvcMxCnt = r.Value;
                            break;

                        case "perSvcPerNodeMxCnt":
                            this.perSvcPerNodeMxCnt = r.Value;
                            break;

                        case "rn":
                            // Derives rn from dn only if dn came earlier among the attributes,
                            // since dn is read in document order.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "uid":
                            // Text that is not a number, or one above 65535 such as "70000",
                            // throws here, and the catch keeps the raw text in xtraProperty.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Dictionary.Add throws on a repeated unknown attribute, and the catch
                            // then overwrites the value by indexer, so the last occurrence wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Indexer assignment cannot fail on an existing key, which makes this the
                    // fallback for both a failed parse and a duplicate key.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // An empty element has no child nodes or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (empty)
                return;
            
            // The loop ends at this element's end tag; text, comments and whitespace are skipped,
            // and each child element loads itself recursively.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    break;
                
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class, the object joins the child list before
                // loading, and it reuses the same handle.
                AciBase acielement = ClassFactory.CreateObject(r.Name);
                child.Add(acielement);
                acielement.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With name "default" this returns "CtrlrCore-default"; a null name gives
            // "CtrlrCore-", since string.Format writes null as empty.
            return string.Format("CtrlrCore-{0}", this.name);
        }

        public string MakePDn()
        {
            // Always the same parent path; joined with the rn above by a slash it reads
            // "uni/controller/CtrlrCore-default".
            return string.Format("uni/controller");
        }

        /// <summary>
        /// Writable fields take bits 4 to 8, above the four low bits used for dn, rn, status and
        /// the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINST = 0b1 << 4;

        private const UInt32 FLD_MASK0_DESCR = 0b1 << 5;

        private const UInt32 FLD_MASK0_NAME = 0b1 << 6;

        private const UInt32 FLD_MASK0_OWNERKEY = 0b1 << 7;

        private const UInt32 FLD_MASK0_OWNERTAG = 0b1 << 8;

        /// <summary>
        /// Evaluates to 0x1FF: the four low bits plus the five field bits, which is everything
        /// WriteXml tests.
        /// </summary>
        private const UInt32 FLD_MASK0 = (0x0000000F | FLD_MASK0_ADMINST | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG); 

    static readonly Dictionary<string, int> propertyIndex = null;
    }
}
