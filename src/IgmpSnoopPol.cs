/*
 * Models an IGMP snooping policy object that is read from and written to XML, with a validated,
 * change-tracked setter for each writable setting. Each setter checks its value against the
 * pattern on its property, then sets one bit in dirtyMask0, so WriteXml with the Dirty option can
 * emit only the changed attributes. MarkDirty sets every bit to force a full write. LoadFromXml
 * fills the fields straight from the attributes without validation or dirty bits, keeps unknown or
 * unparsable attributes in xtraProperty, and loads child elements recursively through
 * ClassFactory. MakeRn builds the relative name from Name, following the snPol-{name} pattern in
 * Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class IgmpSnoopPol : ManagedObject
    {
        /// <summary>
        /// The same privilege list is passed again to Meta below, so a change here must be repeated
        /// there or the two will disagree.
        /// </summary>
        static public string[] AccessPrivilege = { "admin", "tenant-protocol-l2" };
        private string childAction;
        private string ctrl;
        private string descr;
        private string lastMbrIntvl;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string queryIntvl;
        private string rspIntvl;
        private string startQueryCnt;
        private string startQueryIntvl;
        private UInt16 uid;
        /// <summary>
        /// Bits 0 to 3 have no named constant because WriteXml uses them directly: bit 0 for dn,
        /// bit 1 for rn, bit 2 for status and bit 3 for the extra properties. That is why the named
        /// field bits start at 4.
        /// </summary>
        const UInt32 FLD_MASK0_CTRL = 1 << 4;
        const UInt32 FLD_MASK0_DESCR = 1 << 5;
        const UInt32 FLD_MASK0_LASTMBRINTVL = 1 << 6;
        const UInt32 FLD_MASK0_NAME = 1 << 7;
        const UInt32 FLD_MASK0_OWNERKEY = 1 << 8;
        const UInt32 FLD_MASK0_OWNERTAG = 1 << 9;
        const UInt32 FLD_MASK0_QUERYINTVL = 1 << 10;
        const UInt32 FLD_MASK0_RSPINTVL = 1 << 11;
        const UInt32 FLD_MASK0_STARTQUERYCNT = 1 << 12;
        const UInt32 FLD_MASK0_STARTQUERYINTVL = 1 << 13;
        /// <summary>
        /// This is the union of all fourteen bits, 0 through 13, which equals 0x3FFF. MarkDirty
        /// assigns it so that every attribute counts as changed.
        /// </summary>
        const UInt32 FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3) | FLD_MASK0_CTRL | FLD_MASK0_DESCR | FLD_MASK0_LASTMBRINTVL | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_QUERYINTVL | FLD_MASK0_RSPINTVL | FLD_MASK0_STARTQUERYCNT | FLD_MASK0_STARTQUERYINTVL;
        /// <summary>
        /// Ctrl's pattern here is the same as the one on the Ctrl property, but without the ^ and $
        /// anchors, so the two must be edited together.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((querier|fast-leave|defaultValue|opt-flood),){0,3}(querier|fast-leave|defaultValue|opt-flood){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The range 1-25 matches what the LastMbrIntvl property regex enforces, so if either
        /// changes, the other must change with it.
        /// </summary>
        public static readonly AciPropertyMeta LastMbrIntvlMeta = new AciPropertyMeta("LastMbrIntvl", "lastMbrIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-25" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The range 1-18000 is enforced by the hand-written regex on QueryIntvl, and both must
        /// stay in step.
        /// </summary>
        public static readonly AciPropertyMeta QueryIntvlMeta = new AciPropertyMeta("QueryIntvl", "queryIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-18000" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RspIntvlMeta = new AciPropertyMeta("RspIntvl", "rspIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-25" });
        public static readonly AciPropertyMeta StartQueryCntMeta = new AciPropertyMeta("StartQueryCnt", "startQueryCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-10" });
        public static readonly AciPropertyMeta StartQueryIntvlMeta = new AciPropertyMeta("StartQueryIntvl", "startQueryIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-18000" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata. The naming pattern snPol-{name} is what MakeRn reproduces, and the array
        /// lists all sixteen property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IgmpSnoopPol", "igmpSnoopPol", "snPol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "IgmpRtIgmpsn" }, new string[] { "admin", "tenant-protocol-l2" }, new AciPropertyMeta[] { CtrlMeta, DescrMeta, DnMeta, LastMbrIntvlMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, QueryIntvlMeta, RnMeta, RspIntvlMeta, StartQueryCntMeta, StartQueryIntvlMeta, StatusMeta, UidMeta });

        /// <summary>
        /// Leaves every field null, uid zero and the object without a parent. Use the overload
        /// below when the object must join a tree.
        /// </summary>
        public IgmpSnoopPol() {
        }

        /// <summary>
        /// Links the object in both directions: it stores the parent first, then registers itself
        /// with the parent. A null pMo throws at the latest on the AddManagedObject call.
        /// </summary>
        public IgmpSnoopPol(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so a later Dirty write emits every attribute that
        /// Dirty mode can emit, including dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// Accepts an empty string or up to four flags joined by commas. For example,
        /// querier,fast-leave matches one repeated group plus the final flag, and querier, with a
        /// trailing comma also matches because the final flag is optional. Repeated flags such as
        /// querier,querier are not rejected.
        /// </summary>
        [RegularExpression("^((querier|fast-leave|defaultValue|opt-flood),){0,3}(querier|fast-leave|defaultValue|opt-flood){0,1}$")]
        public string Ctrl
        {
            get { return this.ctrl; }
            // Validation runs before the bit is set and the field is assigned. A value that fails
            // the pattern throws a ValidationException and leaves both the field and dirtyMask0
            // unchanged.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Ctrl"}); this.dirtyMask0 |= FLD_MASK0_CTRL; this.ctrl = value; }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return this.descr; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"}); this.dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; }
        }

        /// <summary>
        /// The pattern takes a number in range or "defaultValue", which the meta lists for the
        /// controller.
        /// </summary>
        [RegularExpression(@"^([1-9]|1[0-9]|2[0-5]|defaultValue)$")]
        public string LastMbrIntvl
        {
            get { return this.lastMbrIntvl; }
            // Worked cases: 5 matches [1-9], 17 matches 1[0-9] and 25 matches 2[0-5]. The values
            // 0, 26 and 05 all fail, so leading zeros are rejected.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "LastMbrIntvl"}); this.dirtyMask0 |= FLD_MASK0_LASTMBRINTVL; this.lastMbrIntvl = value; }
        }

        /// <summary>
        /// Has no setter; only LoadFromXml fills this field, and WriteXml writes it back only under
        /// the All option.
        /// </summary>
        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        /// <summary>
        /// Has no setter; it is filled by LoadFromXml and emitted only under the All option, like
        /// lcOwn.
        /// </summary>
        public string ModTs
        {
            get { return this.modTs; }
        }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return this.name; }
            // Changing Name changes MakeRn's output: the value p1 yields snPol-p1.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"}); this.dirtyMask0 |= FLD_MASK0_NAME; this.name = value; }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get { return this.ownerKey; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"}); this.dirtyMask0 |= FLD_MASK0_OWNERKEY; this.ownerKey = value; }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get { return this.ownerTag; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"}); this.dirtyMask0 |= FLD_MASK0_OWNERTAG; this.ownerTag = value; }
        }

        /// <summary>
        /// Worked cases: 1 to 9 match [1-9], 10 to 9999 match [1-9][0-9]{1,3}, 10000 to 17999 match
        /// 1[0-7][0-9]{3}, and 18000 is listed on its own. As a result, 18001 and 0 fail.
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-7][0-9]{3}|18000|defaultValue)$")]
        public string QueryIntvl
        {
            get { return this.queryIntvl; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "QueryIntvl"}); this.dirtyMask0 |= FLD_MASK0_QUERYINTVL; this.queryIntvl = value; }
        }

        /// <summary>
        /// Same pattern as LastMbrIntvl: 1 to 25 without leading zeros, or defaultValue.
        /// </summary>
        [RegularExpression(@"^([1-9]|1[0-9]|2[0-5]|defaultValue)$")]
        public string RspIntvl
        {
            get { return this.rspIntvl; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "RspIntvl"}); this.dirtyMask0 |= FLD_MASK0_RSPINTVL; this.rspIntvl = value; }
        }

        /// <summary>
        /// 10 needs its own alternative because [1-9] covers one digit only, so 11 and 0 fail.
        /// </summary>
        [RegularExpression(@"^([1-9]|10|defaultValue)$")]
        public string StartQueryCnt
        {
            get { return this.startQueryCnt; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "StartQueryCnt"}); this.dirtyMask0 |= FLD_MASK0_STARTQUERYCNT; this.startQueryCnt = value; }
        }

        /// <summary>
        /// Same pattern and range as QueryIntvl, 1 to 18000 or defaultValue.
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-7][0-9]{3}|18000|defaultValue)$")]
        public string StartQueryIntvl
        {
            get { return this.startQueryIntvl; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "StartQueryIntvl"}); this.dirtyMask0 |= FLD_MASK0_STARTQUERYINTVL; this.startQueryIntvl = value; }
        }

        /// <summary>
        /// Stays zero until LoadFromXml parses a uid attribute. Text that does not parse as an
        /// unsigned 16-bit number is kept in xtraProperty under Uid instead.
        /// </summary>
        public UInt16 Uid
        {
            get { return this.uid; }
        }

        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the parent-taking
        /// constructor. The cast throws if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Delegates with the fixed element name igmpSnoopPol; the overload below lets a caller
        /// choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "igmpSnoopPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are written only under All. Any option other than
            // Dirty writes the remaining attributes whether or not their bits are set.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CTRL) != 0) w.WriteAttributeString("ctrl", this.ctrl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
            // In Dirty mode dn is written only when bit 0 is set. No setter here sets that bit, so
            // MarkDirty is the shown way to set it.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1 << 0)) != 0) w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_LASTMBRINTVL) != 0) w.WriteAttributeString("lastMbrIntvl", this.lastMbrIntvl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", this.ownerTag);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_QUERYINTVL) != 0) w.WriteAttributeString("queryIntvl", this.queryIntvl);
            // When rn is empty but dn is not, rn is derived from dn. The regex strips everything
            // up to the last slash that sits outside square brackets. For example,
            // uni/tn-a/snPol-p1 gives snPol-p1, and a/x-[b/c] gives x-[b/c] because the bracketed
            // slash is skipped.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1 << 1)) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RSPINTVL) != 0) w.WriteAttributeString("rspIntvl", this.rspIntvl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STARTQUERYCNT) != 0) w.WriteAttributeString("startQueryCnt", this.startQueryCnt);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STARTQUERYINTVL) != 0) w.WriteAttributeString("startQueryIntvl", this.startQueryIntvl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1 << 2)) != 0) w.WriteAttributeString("status", this.status);
            // uid is skipped when xtraProperty already holds Uid, which happens when parsing
            // failed on load. Otherwise the extra-property loop below would write a second uid
            // attribute on the same element.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Keys are lower-cased back with FirstCharLower, reversing the FirstCharUpper applied
            // in LoadFromXml, so an unknown attribute round-trips under its original name.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1 << 3)) != 0) {
                foreach (string key in this.xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
            // Children are written with the same option, after this element's attributes and
            // before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving through the attributes, because IsEmptyElement reports false
            // once the reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value; break;
                    case "ctrl":
                        // Fields are assigned directly rather than through the setters, so loaded
                        // values skip pattern validation and leave dirtyMask0 untouched.
                        this.ctrl = r.Value; break;
                    case "descr":
                        this.descr = r.Value; break;
                    case "dn":
                        this.dn = r.Value; break;
                    case "lastMbrIntvl":
                        this.lastMbrIntvl = r.Value; break;
                    case "lcOwn":
                        this.lcOwn = r.Value; break;
                    case "modTs":
                        this.modTs = r.Value; break;
                    case "name":
                        this.name = r.Value; break;
                    case "ownerKey":
                        this.ownerKey = r.Value; break;
                    case "ownerTag":
                        this.ownerTag = r.Value; break;
                    case "queryIntvl":
                        this.queryIntvl = r.Value; break;
                    case "rn":
                        // The fallback only works if dn was read earlier in attribute order. If rn
                        // comes first with an empty value, dn is still null and rn stays empty.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "rspIntvl":
                        this.rspIntvl = r.Value; break;
                    case "startQueryCnt":
                        this.startQueryCnt = r.Value; break;
                    case "startQueryIntvl":
                        this.startQueryIntvl = r.Value; break;
                    case "status":
                        this.status = r.Value; break;
                    case "uid":
                        // Throws on text such as abc or 70000, which is above 65535. The catch
                        // then stores the raw text under Uid and uid keeps its previous value.
                        this.uid = XmlConvert.ToUInt16(r.Value); break;
                    default:
                         // Add throws on a duplicate key. The catch then overwrites the entry
                         // through the indexer, so the last value for a name wins.
                         this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                         break;
                    }
                } catch {
                    // Any failure in the switch lands here, so a bad attribute never stops loading
                    // of the rest.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
                return;
            // Reads past the attributes into the content. The loop ends on this element's end tag,
            // and text, comments and whitespace are skipped.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each child element is created from its element name, added before loading, and
                // loaded with the same reader and handle, so the reader advances through the
                // child's content.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For example, name p1 gives snPol-p1, and a null name gives snPol-.
        /// </summary>
        public override string MakeRn() {
            return string.Format("snPol-{0}", this.name);
        }
    
        /// <summary>
        /// Always returns the literal text None, whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
