/*
 * Holds one managed object with a name, description, owner key and tag, two bounded numeric
 * settings kept as strings, and read-only state filled in by the controller. Each setter checks
 * the value against its declared pattern and then sets a bit in dirtyMask0. WriteXml reads those
 * bits, so Dirty mode emits only changed attributes, while All mode emits everything, including
 * the read-only state. LoadFromXml fills fields straight from attributes, keeps unknown or
 * unparsable ones in xtraProperty, and builds nested children through ClassFactory. Static meta
 * objects describe each property's wire name, access, pattern or allowed values, and range.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    public class FaultCtrlrRetP : ManagedObject 
    {
        /// <summary>
        /// Filled only by LoadFromXml and written back only in All mode; no setter exists.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        /// <summary>
        /// Kept as a string, not a number, so the named value defaultValue can be held and
        /// round-tripped alongside numeric text.
        /// </summary>
        private string maxSize;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string purgeWin;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value outside 0 to 65535 goes to xtraProperty
        /// instead of this field.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 4 to 9 belong to the writable properties; WriteXml uses bits 0 to 3 for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_DESCR = 1U << 4;
        private const UInt32 FLD_MASK0_MAXSIZE = 1U << 5;
        private const UInt32 FLD_MASK0_NAME = 1U << 6;
        private const UInt32 FLD_MASK0_OWNERKEY = 1U << 7;
        private const UInt32 FLD_MASK0_OWNERTAG = 1U << 8;
        private const UInt32 FLD_MASK0_PURGEWIN = 1U << 9;
        /// <summary>
        /// Bits 0 through 9 together, which is 1023; MarkDirty uses it to flag every tracked
        /// attribute at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 1U << 0 | 1U << 1 | 1U << 2 | 1U << 3 | FLD_MASK0_DESCR | FLD_MASK0_MAXSIZE | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_PURGEWIN;

        public FaultCtrlrRetP()
        {
        }
        
        /// <summary>
        /// Sets the parent link before registering this object in the parent's child collection, so
        /// the parent never holds a child without a parent.
        /// </summary>
        public FaultCtrlrRetP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() 
        {
            // Replaces the mask rather than OR-ing into it, so the next Dirty write emits dn, rn,
            // status, the extras and all six writable attributes; childAction, lcOwn, modTs and
            // uid still appear only in All mode.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Read-only here; the value comes only from a loaded childAction attribute.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <Summary>
        ///Regular expression: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
        ///Range: 0-128
        /// </Summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Validation runs before the dirty bit and the assignment, so a rejected value
                // throws ValidationException and leaves both the field and the mask unchanged;
                // null passes, since RegularExpressionAttribute accepts null.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Read-only; LcOwnMeta lists its allowed values, but loading stores whatever text arrives.
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <Summary>
        ///Range: 1000-500000
        /// </Summary>
        [RegularExpression(@"^([1-9][0-9]{3,4}|[1-4][0-9]{5}|500000|defaultValue)$")]
        public string MaxSize {
            get {
                return maxSize;
            }
            set {
                // The pattern takes 1000 to 500000 or the meta's named value; any other text throws
                // here rather than at the controller.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "MaxSize" });
                // For example, "750" fails the pattern because it has only three digits, "499999"
                // matches the second branch, and "500001" matches none.
                dirtyMask0 |= FLD_MASK0_MAXSIZE;
                maxSize = value;
            }
        }

        /// <summary>
        /// Stored as the raw timestamp text, with no parsing against the ModTsMeta pattern.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <Summary>
        ///Regular expression: ^[\-\.:_a-zA-Z0-9]{0,64}$
        ///Range: 0-64
        /// </Summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <Summary>
        ///Regular expression: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
        ///Range: 0-128
        /// </Summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <Summary>
        ///Regular expression: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$
        ///Range: 0-64
        /// </Summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <Summary>
        ///Range: 100-1000
        /// </Summary>
        [RegularExpression(@"^([1-9][0-9]{2}|1000|defaultValue)$")]
        public string PurgeWin {
            get {
                return purgeWin;
            }
            set {
                // Same as MaxSize: the string must be a number between 100 and 1000 inclusive, or
                // the named value.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "PurgeWin" });
                // For example, "99" and "1001" both fail; "100" matches the three-digit branch and
                // "1000" matches the literal.
                dirtyMask0 |= FLD_MASK0_PURGEWIN;
                purgeWin = value;
            }
        }

        /// <summary>
        /// Read-only; when the loaded text cannot be parsed, the field stays at its previous value
        /// and the text lives in xtraProperty under "Uid".
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Public, non-readonly static array holding the same privilege list that Meta is built
        /// with.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};


        /// <summary>
        /// Each property meta gives the display name, the wire attribute name, the CLR type,
        /// access, optional length bounds, a pattern, the allowed named values and a numeric range.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas with explicit bounds, 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxSizeMeta = new AciPropertyMeta("MaxSize", "maxSize", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1000-500000"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PurgeWinMeta = new AciPropertyMeta("PurgeWin", "purgeWin", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"100-1000"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Ties the class and element names together with two related class names, the admin
        /// privilege and all twelve property metas, in attribute-name order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultCtrlrRetP", "faultCtrlrRetP", "ifcfretp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate", "FaultRtFaultCtrlrRetP"}, new string[] {"admin"}, new AciPropertyMeta[] { DescrMeta,DnMeta,LcOwnMeta,MaxSizeMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,PurgeWinMeta,RnMeta,StatusMeta,UidMeta,});
        
        public void AddChild(ManagedObject mo)
        {
            // Appends directly, without setting the child's parent and without checking for a
            // duplicate.
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses faultCtrlrRetP as the element name; the overload below lets a caller write the
            // same content under another name.
            WriteXml(w, "faultCtrlrRetP", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an unmodified object writes nothing, not even an empty element or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                // Skip write because object doesn't have any modifications
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Read-only attributes such as childAction are written only for All, never for
                // Dirty or any other option.
                w.WriteAttributeString("childAction", childAction);
            }
            // Writable attributes are written for every option except Dirty, and for Dirty only
            // when their own bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 0 tracks dn; no setter here sets it, so in Dirty mode dn appears only after
            // MarkDirty or a change to the bit elsewhere.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U << 0) != 0) {
                w.WriteAttributeString("dn", dn);
            }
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U << 1) != 0) {
                // With no rn, it is derived from dn by removing everything up to the last slash
                // outside square brackets: "a/b/c-[x/y]" becomes "c-[x/y]", because the slash
                // inside the brackets is at nonzero depth and fails the balancing-group check.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U << 2) != 0) {
                w.WriteAttributeString("status", status);
            }
            // Skipped when the uid text failed to parse on load, so the raw text goes out once,
            // through the extra-property loop, rather than a zero here.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U << 3) != 0) {
            
                // Each extra property stored at load time is written back as an attribute, with
                // its key's first character passed through FirstCharLower.
                foreach (string name1 in xtraProperty.Keys) 
                {
                    w.WriteAttributeString(Utils.FirstCharLower(name1) , xtraProperty[name1]);
                }
            
            }
            // Children are written inside this element with the same option, before the end tag
            // closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving through the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to
            // every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, not through the setters, so loading skips
                    // validation and sets no dirty bits.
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
                        case "maxSize":
                            maxSize = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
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
                        case "purgeWin":
                            purgeWin = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element; if rn comes first and is empty, rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // A FormatException or OverflowException here falls through to the
                            // catch below.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                                                default:
                            // Any unrecognised attribute is kept under its name with the first
                            // character passed through FirstCharUpper, so WriteXml can emit it
                            // again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);			    
                            break;
                    }
                }
                catch
                {
                        // Stores by indexer, so a failed parse or a failed Add still keeps the raw
                        // value and never stops the loop.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;			    
                }
            }
            if (isEmpty)
            {
                // A self-closing element has no content, and reading further would consume the
                // parent's following nodes.
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag seen ends this object; this works only if each child's
                    // LoadFromXml reads up to and including its own end tag.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class to build; text, comments and whitespace were
                // skipped just above.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn() {
          // Always returns the same fixed parent path; with no arguments, string.Format just
          // returns the literal.
          return string.Format("uni/controller");
        }
    }
}
