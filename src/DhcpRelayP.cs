/*
 * Models one managed object of class dhcpRelayP as typed fields that round-trip through XML.
 * LoadFromXml copies element attributes straight into private fields and recursively builds child
 * objects. The validating setters on the writable properties record each change as a bit in the
 * inherited dirtyMask0. WriteXml reads those bits back: the Dirty option emits only flagged
 * attributes, while the All option emits every field. The static AciPropertyMeta fields and Meta
 * describe each attribute's name, access type, pattern and allowed values, and MakeRn rebuilds the
 * relative name from name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class DhcpRelayP : ManagedObject {
        
        #region Software properties 
        /// <summary>
        /// Holds the same two privilege names that Meta passes to AciMoMeta; nothing here ties the
        /// two arrays together, so a change to one is not seen by the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "tenant-protocol-l3"};
        #endregion
        
        /// <summary>
        /// Creates an object with no parent link and all own fields unset; LoadFromXml or the
        /// setters supply its state afterwards.
        /// </summary>
        public DhcpRelayP() {
        }
        
        /// <summary>
        /// Links the new object to pMo both ways, first as its parent and then as one of pMo's
        /// children; pMo must not be null, since it is dereferenced.
        /// </summary>
        public DhcpRelayP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets all ten bits of FLD_MASK0 (0x3ff), so every per-field test in WriteXml's Dirty
        /// branch passes, including those for dn, rn, status and the extra properties that no
        /// setter in this class flags.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region Property childAction
        /// <summary>
        /// Filled only by LoadFromXml and written back only with WriteXmlOption.All; it has no
        /// setter and no dirty bit.
        /// </summary>
        private string childAction;
        protected internal string ChildAction {
            get { return childAction; }
        }
        #endregion
        
        #region Property descr
        private string descr;
        /// <summary>
        /// Read-write metadata whose 0-128 character pattern matches the RegularExpression
        /// attribute below, which is what actually runs when the property is set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// RegularExpressionAttribute treats null and an empty string as valid, so both can be
        /// assigned to Descr without an exception.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        
        public string Descr {
            get { return descr; }
            // Validation runs before the mask update and the assignment, so a value that fails the
            // pattern throws ValidationException and leaves both descr and dirtyMask0 unchanged.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;                
            }
        }
        #endregion
        
        #region Property dn
        /// <summary>
        /// Metadata only: dn is a base-class field, and in this class it is assigned only by
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion
        
        #region Property lcOwn
        private string lcOwn;
        /// <summary>
        /// LoadFromXml copies the lcOwn attribute without checking it against this list of allowed
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[]{"0-4294967295"});
        public string LcOwn {
            get { return lcOwn; }
        }
        #endregion
        
        #region Property modTs
        private string modTs;
        /// <summary>
        /// The timestamp pattern and the two named values are metadata only; LoadFromXml stores
        /// whatever string arrives and nothing here parses it as a date.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{"0-4294967295"});
        public string ModTs {
            get { return modTs; }
        }
        #endregion
        
        #region Property mode
        private string mode;
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{@"defaultValue", @"not-visible", @"visible"}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Accepts exactly the three listed values; matching is case-sensitive, so "Visible" is
        /// rejected by the setter.
        /// </summary>
        [RegularExpression("^(defaultValue|not-visible|visible)$")]
        
        public string Mode {
            get { return mode; }
            // Each setter ORs in only its own bit: setting Mode and then Descr on a clean object
            // leaves dirtyMask0 at 0x20 | 0x10 = 0x30.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Mode" });
                dirtyMask0 |= FLD_MASK0_MODE;
                mode = value;                
            }
        }
        #endregion
        
        #region Property monPolDn
        private string monPolDn;
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public string MonPolDn {
            get { return monPolDn; }
        }
        #endregion
        
        #region Property name
        private string name;
        /// <summary>
        /// Naming property: MakeRn and Meta's "relayp-{name}" pattern both build the relative name
        /// from this value.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Allows 1 to 64 characters from letters, digits, '-', '.', ':' and '_'; "relay_1" passes,
        /// while "relay 1" fails on the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        
        public string Name {
            get { return name; }
            // Setting Name flags only FLD_MASK0_NAME (0x40); FLD_MASK0_RN stays as it was, so a
            // Dirty write includes rn only if that bit was set some other way, for example by
            // MarkDirty.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;                
            }
        }
        #endregion
        
        #region Property owner
        private string owner;
        public static readonly AciPropertyMeta OwnerMeta = new AciPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{@"defaultValue", @"infra", @"tenant"}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Restricts owner to the same three values that OwnerMeta lists.
        /// </summary>
        [RegularExpression("^(defaultValue|infra|tenant)$")]
        
        public string Owner {
            get { return owner; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Owner" });
                dirtyMask0 |= FLD_MASK0_OWNER;
                owner = value;                
            }
        }
        #endregion
        
        #region Property ownerKey
        private string ownerKey;
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Same character set and 128-character cap as descr.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        
        public string OwnerKey {
            get { return ownerKey; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;                
            }
        }
        #endregion
        
        #region Property ownerTag
        private string ownerTag;
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Same character set as descr but capped at 64, so a 65-character tag makes the setter
        /// throw.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        
        public string OwnerTag {
            get { return ownerTag; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;                
            }
        }
        #endregion
        
        #region Property rn
        /// <summary>
        /// Metadata only: rn is a base-class field, and when it is empty both WriteXml and
        /// LoadFromXml derive it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion
        
        #region Property status
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, e.g.
        /// "created,modified"; there is no setter here, so the value comes only from the base-class
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
        #endregion
        
        #region Property uid
        /// <summary>
        /// Parsed from XML as a 16-bit unsigned number; a value outside 0-65535 makes
        /// XmlConvert.ToUInt16 throw, and LoadFromXml then keeps the raw text as an extra property.
        /// </summary>
        private ushort uid;
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public ushort Uid {
            get { return uid; }
        }
        #endregion
        
        /// <summary>
        /// Appends mo to the inherited child list without setting mo's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Ties the class name, the XML element name dhcpRelayP and the rn pattern "relayp-{name}"
        /// to the 13 property metadata objects above; the pattern has the same form MakeRn
        /// produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRelayP", "dhcpRelayP", "relayp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "DhcpProvDhcp", "DhcpRsProv", "DhcpRtBDToRelayP", "DhcpRtLblDefToRelayP", "DhcpRtRelayP", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "tenant-protocol-l3" }, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, OwnerMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
        
        /// <summary>
        /// Uses dhcpRelayP as the element name; the overload below lets a caller pass another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcpRelayP", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {            
            // When IsDirty reports no change in Dirty mode, nothing is written, not even the
            // element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);            
            // Three gates are used below: read-only fields (childAction, lcOwn, modTs, monPolDn,
            // uid) appear only with All; the rest appear with any option other than Dirty, and
            // under Dirty only when their mask bit is set.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
            w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODE) != 0)
            w.WriteAttributeString("mode", mode);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNER) != 0)
            w.WriteAttributeString("owner", owner);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty but dn is known, rn is cut from dn. The pattern tracks bracket
            // depth with a balancing group and greedily matches up to the last '/' outside
            // brackets, so "uni/tn-a/relayp-r1" gives "relayp-r1".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            w.WriteAttributeString("status", status);
            // Skipped when xtraProperty already has a "Uid" key, which LoadFromXml adds when the
            // attribute fails to parse; that raw text is written by the loop below instead, so uid
            // is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // All extra properties share the single FLD_MASK_XTRAPROP bit, so under Dirty they are
            // written either all together or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK_XTRAPROP) != 0)
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            // Children come after every attribute because XmlWriter accepts attributes only before
            // an element's content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element; once MoveToNextAttribute has moved
            // onto an attribute node, IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            // Attributes go straight into fields, bypassing the setters, so loaded values are
            // neither validated nor marked dirty.
            while (r.MoveToNextAttribute()) {
               try {             
                 switch (r.Name) {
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
                        
                    case "mode":
                        mode = r.Value;
                        break;
                        
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                        
                    case "name":
                        name = r.Value;
                        break;
                        
                    case "owner":
                        owner = r.Value;
                        break;
                        
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                        
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                        
                    case "rn":
                        // An empty rn is replaced by the tail of dn only if dn came earlier in the
                        // attribute order; if rn comes first, dn is still unset and rn stays
                        // empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        
                    case "status":
                        status = r.Value;
                        break;
                        
                    case "uid":
                        // Text such as "abc" or "70000" makes this throw, which sends the
                        // attribute to the catch below.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Add throws when the key is already present, for example when two
                        // attribute names differ only in a way the key conversion removes; the
                        // catch then overwrites the entry.
                        xtraProperty.Add (Utils.FirstCharUpper (r.Name) ,r.Value);
                        break;
                  }
                }
                catch {
                   // Reached when uid fails to convert or when Add meets an existing key; the raw
                   // value is kept so WriteXml can emit it.
                   xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it.
            if (isEmpty) return;

            // Child Elements, if any ...
            while (r.Read())
            {
                // A child of this kind returns after reading its own end tag, so the first
                // EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue ;
                // The local child shadows the inherited list, hence this.child below; each child
                // is added to the list before it loads its own attributes and children.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
                
                }
            }
        
        /// <summary>
        /// Builds the relative name from name, e.g. "r1" gives "relayp-r1"; a null name gives
        /// "relayp-".
        /// </summary>
        public override string MakeRn() {
            return string.Format (@"relayp-{0}", name);
        }
        
        /// <summary>
        /// Always returns the literal text "None", since the format string has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format (@"None");
        }
        
        #region Property Bitmask Fields
        /// <summary>
        /// dirtyMask0 layout: 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra properties, then 0x10 to
        /// 0x200 for descr, mode, name, owner, ownerKey and ownerTag; in this class only MarkDirty
        /// sets the four low bits.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;
        private const uint FLD_MASK0_DN = 0x1;
        private const uint FLD_MASK0_MODE = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        private const uint FLD_MASK0_OWNER = 0x80;
        private const uint FLD_MASK0_OWNERKEY = 0x100;
        private const uint FLD_MASK0_OWNERTAG = 0x200;
        private const uint FLD_MASK0_RN = 0x2;
        private const uint FLD_MASK0_STATUS = 0x4;
        private const uint FLD_MASK_XTRAPROP = 0x8;
        /// <summary>
        /// The union of all ten bits: 0x1 + 0x2 + 0x4 + 0x8 = 0xf, and 0x10 through 0x200 add up to
        /// 0x3f0, giving 0x3ff.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;
        #endregion
    }
}
