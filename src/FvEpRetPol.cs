/*
 * Holds one endpoint retention policy object as string-typed settings and moves it to and from
 * XML. Each writable property checks its value against its RegularExpression attribute through
 * Validator.ValidateProperty, then sets a bit in the inherited dirtyMask0. WriteXml with
 * WriteXmlOption.Dirty uses those bits to emit only the changed attributes. LoadFromXml fills the
 * fields straight from reader attributes, which skips validation and dirty bits, puts unknown or
 * unparsable attributes into xtraProperty, and builds child objects through ClassFactory. MakeRn
 * names the object from Name, and the static meta fields record each attribute's access type and
 * allowed values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Each instance is one node in a tree: the constructor that takes a parent registers it there,
    /// and the child list holds nested objects read from XML or added with AddChild.
    /// </summary>
    public class FvEpRetPol : ManagedObject
    {
        /// <summary>
        /// Every attribute is kept as its raw wire string, so an interval field can hold a number
        /// or a named value such as defaultValue or infinite; only uid is parsed into a number.
        /// </summary>
        private string bounceAgeIntvl;
        private string bounceTrig;
        private string childAction;
        private string descr;
        private string holdIntvl;
        private string lcOwn;
        private string localEpAgeIntvl;
        private string modTs;
        private string moveFreq;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string remoteEpAgeIntvl;
        private ushort uid;
        /// <summary>
        /// These are the same two privileges that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l2" };
        /// <summary>
        /// Each writable attribute owns one bit of dirtyMask0, from 16 upward; WriteXml tests the
        /// lower bits 1, 2, 4 and 8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_BOUNCEAGEINTVL = 16U;	
        private const uint FLD_MASK0_BOUNCETRIG = 32U;	
        private const uint FLD_MASK0_DESCR = 64U;	
        private const uint FLD_MASK0_HOLDINTVL = 128U;	
        private const uint FLD_MASK0_LOCALEPAGEINTVL = 256U;	
        private const uint FLD_MASK0_MOVEFREQ = 512U;	
        private const uint FLD_MASK0_NAME = 1024U;	
        private const uint FLD_MASK0_OWNERKEY = 2048U;	
        private const uint FLD_MASK0_OWNERTAG = 4096U;	
        private const uint FLD_MASK0_REMOTEEPAGEINTVL = 8192U;	
        /// <summary>
        /// 16383 has every bit from 1 through 8192 set, so it covers the four low base bits and all
        /// ten field bits.
        /// </summary>
        private const uint FLD_MASK0 = 16383U;

        private static Dictionary<string, int> propertyIndex;

        public FvEpRetPol() 
        {
        }
        /// <summary>
        /// Links both ways: this object records pMo as its parent and pMo adds this object to its
        /// own set; pMo is dereferenced, so it must not be null.
        /// </summary>
        public FvEpRetPol(ManagedObject pMo)
        {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This replaces the mask instead of OR-ing into it, so the next WriteXmlOption.Dirty write
        /// emits every attribute that the Dirty path can emit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The pattern is checked against the string when it is assigned. Setting null passes,
        /// because the pattern does not check null. It also takes the named values "defaultValue"
        /// and "infinite" and the value 0 (see BounceAgeIntvlMeta).
        /// </summary>
        [RegularExpression(@"^(0|1[5-9][0-9]|[2-9][0-9]{2}|[1-9][0-9]{3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|infinite)$")]
        public string BounceAgeIntvl
        {
            get
            {
                return bounceAgeIntvl;
            }
            // Example: "149" fails because the smallest non-zero branch starts at 150, "150" and
            // "65535" pass, and "65536" fails at the 6553[0-5] branch.
            set 
            { 
                // Validation runs before the dirty bit and the field change, so a failing value
                // throws ValidationException and leaves both the mask and the old value as they
                // were; MemberName must equal the property name, or the attribute lookup cannot
                // find the pattern.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "BounceAgeIntvl" });
                dirtyMask0 |= FLD_MASK0_BOUNCEAGEINTVL; 
                bounceAgeIntvl = value;
            }
        }

        /// <summary>
        /// Accepts up to three of the names rarp-flood, defaultValue and protocol joined by commas,
        /// such as "rarp-flood,protocol"; the empty string also matches because every part of the
        /// pattern is optional.
        /// </summary>
        [RegularExpression("^((rarp-flood|defaultValue|protocol),){0,2}(rarp-flood|defaultValue|protocol){0,1}$")]
        public string BounceTrig
        {
            get
            {
                return bounceTrig;
            }
            set 
            { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "BounceTrig" });
                dirtyMask0 |= FLD_MASK0_BOUNCETRIG; 
                bounceTrig = value;
            }
        }

        /// <summary>
        /// There is no setter: the value comes only from LoadFromXml and is written back only on a
        /// WriteXmlOption.All write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Allows 0 to 128 characters from a fixed set that leaves out quotes, angle brackets,
        /// equals, square brackets, caret and backquote; the doubled backslash in the set matches
        /// one literal backslash.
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
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR; 
                descr = value;
            }
        }

        /// <summary>
        /// Requires at least 5, or the wire form "defaultValue".
        /// </summary>
        [RegularExpression(@"^([5-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string HoldIntvl
        {
            get
            {
                return holdIntvl;
            }
            // Example: "4" fails and "5" passes; unlike the age intervals, neither 0 nor infinite
            // is accepted here.
            set 
            { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "HoldIntvl" });
                dirtyMask0 |= FLD_MASK0_HOLDINTVL; 
                holdIntvl = value;
            }
        }

        /// <summary>
        /// Read-only and filled from XML; LcOwnMeta lists its named values, but nothing in this
        /// class checks them.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        /// <summary>
        /// The wire format also allows 0 and "infinite" (see LocalEpAgeIntvlMeta), and this
        /// attribute takes them along with 120–65535.
        /// </summary>
        [RegularExpression(@"^(0|1[2-9][0-9]|[2-9][0-9]{2}|[1-9][0-9]{3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|infinite)$")]
        public string LocalEpAgeIntvl
        {
            get
            {
                return localEpAgeIntvl;
            }
            // Example: "1" and "119" fail, "120" passes through the 1[2-9][0-9] branch, and "0"
            // passes through its own branch.
            set 
            { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "LocalEpAgeIntvl" });
                dirtyMask0 |= FLD_MASK0_LOCALEPAGEINTVL; 
                localEpAgeIntvl = value;
            }
        }

        /// <summary>
        /// Read-only timestamp string taken from XML; ModTsMeta carries a pattern for it, but this
        /// class never checks it.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// 0 is allowed here, and so is the named value "none".
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|none)$")]
        public string MoveFreq
        {
            get
            {
                return moveFreq;
            }
            // Example: "0" and "65535" pass, but "007" fails, because a leading zero is only
            // allowed when the value is the single digit.
            set 
            { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MoveFreq" });
                dirtyMask0 |= FLD_MASK0_MOVEFREQ; 
                moveFreq = value;
            }
        }

        /// <summary>
        /// Between 1 and 64 letters, digits, hyphens, dots, colons or underscores, so an empty
        /// string fails; Name is the naming property that MakeRn puts into the relative name.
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
                dirtyMask0 |= FLD_MASK0_NAME; 
                name = value;
            }
        }
        /// <summary>
        /// Same character set as Descr, with the same 128-character limit.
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
                dirtyMask0 |= FLD_MASK0_OWNERKEY; 
                ownerKey = value;
            }
        }

        /// <summary>
        /// Same character set as Descr, but limited to 64 characters.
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
                dirtyMask0 |= FLD_MASK0_OWNERTAG; 
                ownerTag = value;
            }
        }
        /// <summary>
        /// Same pattern as LocalEpAgeIntvl: 0, 120 to 65535, defaultValue or infinite.
        /// </summary>
        [RegularExpression(@"^(0|1[2-9][0-9]|[2-9][0-9]{2}|[1-9][0-9]{3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|infinite)$")]
        public string RemoteEpAgeIntvl
        {
            get
            {
                return remoteEpAgeIntvl;
            }
            set 
            { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "RemoteEpAgeIntvl" });
                dirtyMask0 |= FLD_MASK0_REMOTEEPAGEINTVL; 
                remoteEpAgeIntvl = value;
            }
        }

        /// <summary>
        /// Set only in LoadFromXml through XmlConvert.ToUInt16; it stays 0 when the attribute is
        /// absent or fails to parse.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Appends without any check to the same child list that LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses fvEpRetPol, the XML name also given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvEpRetPol", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, an object whose IsDirty is false writes nothing, not even an
        /// empty element. Writable attributes go out on any option other than Dirty, or on Dirty
        /// only when their bit is set; childAction, lcOwn, modTs and uid go out only on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_BOUNCEAGEINTVL) != 0)
            {
                w.WriteAttributeString("bounceAgeIntvl", bounceAgeIntvl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_BOUNCETRIG) != 0)
            {
                w.WriteAttributeString("bounceTrig", bounceTrig);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HOLDINTVL) != 0)
            {
                w.WriteAttributeString("holdIntvl", holdIntvl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOCALEPAGEINTVL) != 0)
            {
                w.WriteAttributeString("localEpAgeIntvl", localEpAgeIntvl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MOVEFREQ) != 0)
            {
                w.WriteAttributeString("moveFreq", moveFreq);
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REMOTEEPAGEINTVL) != 0)
            {
                w.WriteAttributeString("remoteEpAgeIntvl", remoteEpAgeIntvl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0)
            {
                // When rn is empty but dn is set, rn is taken from dn by removing everything up to
                // the last slash outside square brackets. The balancing groups push on [ and pop
                // on ], and the conditional rejects any match that ends with a bracket still open.
                // Example: dn "uni/tn-a/epRPol-x" gives "epRPol-x".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // A uid that failed to parse in LoadFromXml was stored in xtraProperty under the key
            // from Utils.FirstCharUpper; when that key is Uid, this check keeps the attribute from
            // being written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // The if has no braces, so its guard covers the whole foreach; each extra property
            // goes out under its key with the first character lowered, the reverse of the
            // upper-casing applied when it was read.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0)
            foreach(string prop in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
            }
            // Children come after all attributes because XmlWriter accepts attributes only before
            // an element's content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Fields are assigned directly, so values from XML bypass the pattern checks and set no
        /// dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r , AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because on an
            // attribute node it reports false; its value decides whether child elements are read
            // below.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A repeated unknown attribute makes xtraProperty.Add throw, and the catch then
                // overwrites the entry through the indexer; the same catch keeps a uid that
                // XmlConvert.ToUInt16 rejects, such as "70000" or "-1", as a raw string.
                try {
                    switch (r.Name)
                    {
                        case "bounceAgeIntvl" :
                            bounceAgeIntvl = r.Value;
                            break;
                        case "bounceTrig" :
                            bounceTrig = r.Value;
                            break;
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "descr" :
                            descr = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "holdIntvl" :
                            holdIntvl = r.Value;
                            break;
                        case "lcOwn" :
                            lcOwn = r.Value;
                            break;
                        case "localEpAgeIntvl" :
                            localEpAgeIntvl = r.Value;
                            break;
                        case "modTs" :
                            modTs = r.Value;
                            break;
                        case "moveFreq" :
                            moveFreq = r.Value;
                            break;
                        case "name" :
                            name = r.Value;
                            break;
                        case "ownerKey" :
                            ownerKey = r.Value;
                            break;
                        case "ownerTag" :
                            ownerTag = r.Value;
                            break;
                        case "remoteEpAgeIntvl" :
                            remoteEpAgeIntvl = r.Value;
                            break;
                        case "rn" :
                            // Deriving rn from dn works only when the dn attribute came earlier on
                            // the element; otherwise dn is still unset here and an empty rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            status = r.Value;
                            break;
                        case "uid" :
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
               }catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            
            if(isEmpty)
            {
               return;
            }

            // Each child element is built by ClassFactory from its tag name and loads itself.
            // Returning on the first EndElement relies on each child's LoadFromXml stopping at its
            // own end tag, as this method does. Text and whitespace nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                child.Add(aciObj);
                aciObj.LoadFromXml(r , Acihandle);
            }
            return;
        }
        /// <summary>
        /// Example: Name "default" gives "epRPol-default"; a null name gives "epRPol-", because
        /// string.Format writes null as empty.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("epRPol-{0}",  name);
        }

        /// <summary>
        /// The format string has no placeholders, so string.Format returns "None" unchanged.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("None");
        }

    	/// <summary>
    	/// For BounceAgeIntvl, the ranges "0-0" and "150-65535" line up with the numeric branches
    	/// of the property's RegularExpression pattern, and defaultValue and infinite with its
    	/// named branches.
    	/// </summary>
    	public static readonly AciPropertyMeta BounceAgeIntvlMeta = new AciPropertyMeta("BounceAgeIntvl", "bounceAgeIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "infinite" }, new string[] { "0-0", "150-65535" });
    	public static readonly AciPropertyMeta BounceTrigMeta = new AciPropertyMeta("BounceTrig", "bounceTrig", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((rarp-flood|defaultValue|protocol),){0,2}(rarp-flood|defaultValue|protocol){0,1}", new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta("HoldIntvl", "holdIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "5-65535" });
    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta LocalEpAgeIntvlMeta = new AciPropertyMeta("LocalEpAgeIntvl", "localEpAgeIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "infinite" }, new string[] { "0-0", "120-65535" });
    	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta MoveFreqMeta = new AciPropertyMeta("MoveFreq", "moveFreq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "none" }, new string[] { "0-65535" });
    	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta RemoteEpAgeIntvlMeta = new AciPropertyMeta("RemoteEpAgeIntvl", "remoteEpAgeIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "infinite" }, new string[] { "0-0", "120-65535" });
    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    	/// <summary>
    	/// The rn template epRPol-{name} here describes the same shape that MakeRn builds, and the
    	/// privilege list equals AccessPrivilege.
    	/// </summary>
    	public static readonly AciMoMeta Meta = new AciMoMeta("FvEpRetPol", "fvEpRetPol", "epRPol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "FvRtBdToEpRet", "FvRtCtxToEpRet" }, new string[] { "admin", "tenant-connectivity-l2" }, new AciPropertyMeta[] { BounceAgeIntvlMeta, BounceTrigMeta, DescrMeta, DnMeta, HoldIntvlMeta, LcOwnMeta, LocalEpAgeIntvlMeta, ModTsMeta, MoveFreqMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RemoteEpAgeIntvlMeta, RnMeta, StatusMeta, UidMeta });
    }
    
}
