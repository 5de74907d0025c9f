using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// <p>Retention policy configuration for event records.</p>
    /// </summary>
    public class EventCtrlrRetP : ManagedObject
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public EventCtrlrRetP() : base() {}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo">
        /// Parent Managed Object
        /// </param>
        public EventCtrlrRetP(ManagedObject pMo)
        {
            // Link to the parent first, then register with it, so the parent's child list holds an
            // object that already knows its parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marking all local fields as dirty
        /// </summary>
        public override void MarkDirty () {
            // Mask 1023 is the four base bits (1, 2, 4, 8) plus the six local bits from 16 to 512.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// <p>whether object is being added, modified, or deleted</p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// <p>Description of this managed object.</p>
        /// <p>
        /// Allowed values:<br />
        /// <p>"<span style="color:#808080;"> !#$%&()*+,\-./:;?@\\_{|}~a-zA-Z0-9</span>"</p>
        /// Default value: ""<br />
        /// <br /><br />
        /// 
        /// Constraints: min-len=0,max-len=128
        /// </p>
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr; 
            }
            set { 
                // Validation happens before the dirty bit and the field change, so a rejected
                // value throws and leaves both untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // The bit is set even when the new value equals the old one, so assigning a value
                // always makes it part of a Dirty write.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            } 
        }


        /// <summary>
        /// <p>
        /// Source of the object.
        /// </p>
        /// <p>
        /// Possible values:<br />
        /// <span style="color:#808080;">"defaultValue", "resolveOnBehalf"(0, DN identifies an object that was created by APIC internally. User access is equivalent to admin),"implicit"(1, Object is implicitly generated. Implicit objects are clones of policy-resolution-induced objects, they are identical, but their child objects do not clone),"local"(2, Object was created as a local object. User access is equivalent to admin),"policy"(4, Object was created by the policy distribution mechanism),"replica"(8, Object is replicated. Users cannot modify these objects)</span>
        /// </p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        public string LcOwn { get { return lcOwn; } }


        /// <summary>
        /// <p>Maximum size of event data. A change in size of data causes data purging.</p>
        /// <p>
        /// Allowed values:<br />
        /// <span style="color:#808080;">"defaultValue"(500, 500)</span>
        /// <br /><br />
        /// Default value: 500<br />
        /// <br /><br />
        /// 
        /// Constraints: min-value=1000,max-value=500000
        /// </p>
        /// </summary>
        [RegularExpression(@"^([1-9][0-9]{3,4}|[1-4][0-9]{5}|500000|defaultValue)$")]
        public string MaxSize {
            get {
                return maxSize; 
            }
            set { 
                // The pattern takes a number from 1000 to 500000 or "defaultValue", which stands for
                // the documented default of 500; any other value throws.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MaxSize" });
                dirtyMask0 |= FLD_MASK0_MAXSIZE;
                maxSize = value;
            } 
        }


        /// <summary>
        /// <p>The date and time that the microprocessor last ran periodic tasks.  The system tasks run-repeatedly.  This status is setat each runtime</p>
        /// <p>Default value: never<br />
        /// <br />
        /// Constraints: pattern does not apply.<br />
        /// </p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        public string ModTs { get { return modTs; } }


        /// <summary>
        /// <p>The name of the object.</p>
        /// <p>
        /// Allowed values:<br />
        /// <p>"<span style="color:#808080;">\-\.:_a-zA-Z0-9</span>"</p>
        /// <br /><br />
        /// 
        /// Constraints: min-len=0,max-len=64
        /// </p>
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name; 
            }
            set { 
                // Validation happens before the dirty bit and the field change, so a rejected
                // value throws and leaves both untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            } 
        }


        /// <summary>
        /// <p>Ignore object that are in the process of being deleted</p>
        /// <p>
        /// Allowed values:<br />
        /// <p>"<span style="color:#808080;"> !#$%&()*+,\-./:;?@\\_{|}~a-zA-Z0-9</span>"</p>
        /// Default value: ""<br />
        /// <br /><br />
        /// 
        /// Constraints: min-len=0,max-len=128
        /// </p>
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey; 
            }
            set { 
                // Validation happens before the dirty bit and the field change, so a rejected
                // value throws and leaves both untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            } 
        }


        /// <summary>
        /// <p>Ignore object unless label exists.</p>
        /// <p>
        /// Allowed values:<br />
        /// <p>"<span style="color:#808080;"> !#$%&()*+,\-./:;?@\\_{|}~a-zA-Z0-9</span>"</p>
        /// Default value: ""<br />
        /// <br /><br />
        /// 
        /// Constraints: min-len=0,max-len=64
        /// </p>
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag; 
            }
            set { 
                // Validation happens before the dirty bit and the field change, so a rejected
                // value throws and leaves both untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            } 
        }


        /// <summary>
        /// <p>Interval after which logs are purged.</p>
        /// <p>
        /// Allowed values:<br />
        /// <p> 
        /// <span style="color:#808080;"> !#$%&()*+,\-./:;?@\\_{|}~a-zA-Z0-9</span>
        /// </p>
        /// <span style="color:#808080;">"defaultValue"(0, default value used by the system is 0 (manual), but user can specify a different value)</span>
        /// <br /><br />
        /// Default value: 0<br />
        /// <br /><br />
        /// 
        /// Constraints: min-value=100,max-value=1000
        /// </p>
        /// </summary>
        [RegularExpression(@"^([1-9][0-9]{2}|1000|defaultValue)$")]
        public string PurgeWin {
            get {
                return purgeWin; 
            }
            set { 
                // The range is 100 to 1000; the documented default of 0 is set as "defaultValue"
                // through this property. Loading from XML assigns the field directly and skips
                // this check.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PurgeWin" });
                dirtyMask0 |= FLD_MASK0_PURGEWIN;
                purgeWin = value;
            } 
        }


        /// <summary>
        /// <p>
        /// A 9 byte unique identifier, which is assigned to every managed object internally.
        /// </p>
        /// <p>
        /// Range: 0 to 18446744073709551615<br />
        /// 
        /// </p>
        /// <p><span style="color:red;">Read-only from a Calranex APIC configuration perspective.</span></p>
        /// </summary>
        public ushort Uid { get { return uid; } }

        /// <summary>
        /// The cast throws InvalidCastException when the object given is not an AciBase.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Encoding the Managed Object as XML
        /// </summary>
        /// <param name="option">
        /// Indicates whether the XML will contain all properties, or only the properties that have been marked .
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml (w, "eventCtrlrRetP", option);
        }

        /// <summary>
        /// Encoding the Managed Object as XML with given local name
        /// </summary>
        /// <param name="localName">
        /// The XML local name element.
        /// </param>
        /// <param name="option">
        /// Indicates whether the XML will contain all properties, or only the properties that have been marked .
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, so its
            // children are dropped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement (localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Settable fields are written in All mode, and in Dirty mode only when their own bit
            // is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            // Bits 1, 2, 4 and 8 are the base fields dn, rn, status and extra properties. They are
            // written in the same way as the local bits.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only fields appear only in All mode and are never sent in a Dirty write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAXSIZE) != 0) {
                w.WriteAttributeString("maxSize", maxSize);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PURGEWIN) != 0) {
                w.WriteAttributeString("purgeWin", purgeWin);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
                // When rn is empty it is taken from the last path segment of dn. If dn has no
                // slash, the whole dn is used.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                // Stored keys are written back with the first letter lower-cased, which reverses
                // the upper-casing done on load for names that begin lower-case.
                foreach (string attrName in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(attrName), xtraProperty[attrName]); }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load from XML Reader
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Record this before the attribute loop, because after MoveToNextAttribute
            // IsEmptyElement no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                // Attribute values are assigned straight to the fields, so they skip the setters'
                // validation and leave the dirty mask unchanged.
                try {
                    switch (r.Name) {
                        case  "childAction" :
                            this.childAction = r.Value;
                            break;
                        case  "descr" :
                            this.descr = r.Value;
                            break;
                        case  "dn" :
                            this.dn = r.Value;
                            break;
                        case  "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case  "maxSize" :
                            this.maxSize = r.Value;
                            break;
                        case  "modTs" :
                            this.modTs = r.Value;
                            break;
                        case  "name" :
                            this.name = r.Value;
                            break;
                        case  "ownerKey" :
                            this.ownerKey = r.Value;
                            break;
                        case  "ownerTag" :
                            this.ownerTag = r.Value;
                            break;
                        case  "purgeWin" :
                            this.purgeWin = r.Value;
                            break;
                        case  "rn" :
                            // This uses dn only if the dn attribute came earlier in the document.
                            // Otherwise an empty rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case  "status" :
                            this.status = r.Value;
                            break;
                        case  "uid" :
                            // A uid above 65535 or a non-numeric uid makes the conversion throw,
                            // and the value is then stored as an extra property instead.
                            this.uid = XmlConvert.ToUInt16 (r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so reading on would consume the
            // next sibling's nodes.
            if (wasEmpty) {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase nmo = ClassFactory.CreateObject(r.Name);
                    this.child.Add((AciBase)nmo);
                    nmo.LoadFromXml(r, Acihandle);
                }
            }
        }


        public string MakePDn() {
            return String.Format("uni/controller");
        }

        public static string[] AccessPrivilege = { "admin" };


        public new static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta MaxSizeMeta = new AciPropertyMeta("MaxSize", "maxSize", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1000-500000" });
        public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never" }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta PurgeWinMeta = new AciPropertyMeta("PurgeWin", "purgeWin", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "100-1000" });
        public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public new static readonly AciMoMeta Meta = new AciMoMeta ("EventCtrlrRetP", "eventCtrlrRetP", "ifceretp", _VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput, new string[] { "EventRtEventCtrlrRetP", "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, MaxSizeMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PurgeWinMeta, RnMeta, StatusMeta, UidMeta});
        private string childAction;
        private string descr;
        private string lcOwn;
        private string maxSize;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string purgeWin;
        private ushort uid;
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_MAXSIZE = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_OWNERKEY = 128u;
        private const uint FLD_MASK0_OWNERTAG = 256u;
        private const uint FLD_MASK0_PURGEWIN = 512u;
        /// <summary>
        /// The local bits run from 16 to 512 above the four base bits, so 1023 equals 16 + 32 + 64
        /// + 128 + 256 + 512 + 15.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
    }
}
