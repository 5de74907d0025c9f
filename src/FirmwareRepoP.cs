/*
 * Models one managed object as a set of string fields plus a ushort uid that round-trips through
 * XML. LoadFromXml fills the fields straight from an element's attributes, keeps unknown
 * attributes in xtraProperty and builds a child object for each nested element. Writable
 * properties validate the new value, then set their own bit in the inherited dirtyMask0. WriteXml
 * emits either every attribute or, under the Dirty option, only those whose bits are set, and then
 * writes the children. Static metadata objects describe each property and the class, and MakePDn
 * returns a fixed parent path.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    
    using System.Xml;
    using Microsoft.CSharp.RuntimeBinder;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// Uses dn, rn, status, dirtyMask0, xtraProperty and the child list from its base types; this
    /// class adds only its own fields, their mask bits and the serialization code.
    /// </summary>
    public class FirmwareRepoP : ManagedObject
    {
        /// <summary>
        /// Fields without a setter, like this one, change only in LoadFromXml and are written only
        /// under WriteXmlOption.All, so a Dirty write never carries them.
        /// </summary>
        private string childAction;
        private string defaultSwitchVersion;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value that is not numeric or is above 65535 fails
        /// and is kept in xtraProperty under Uid instead, leaving this field unchanged.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status and the extra properties, so the
        /// writable properties take the following bits, starting at 16.
        /// </summary>
        private const uint FLD_MASK0_DEFAULTSWITCHVERSION = 16;
        private const uint FLD_MASK0_DESCR = 32;
        private const uint FLD_MASK0_NAME = 64;
        private const uint FLD_MASK0_OWNERKEY = 128;
        private const uint FLD_MASK0_OWNERTAG = 256;
        /// <summary>
        /// 511 is 1+2+4+...+256: the four shared bits plus the five property bits.
        /// </summary>
        private const uint FLD_MASK0 = 511;
        #region PropertyNameMap
        private static Dictionary<string, int> propertyNameMap;
        #endregion
        /// <summary>
        /// Leaves the object without a parent; the fields stay null and uid stays 0 until the
        /// object is loaded or set.
        /// </summary>
        public FirmwareRepoP() { }
        /// <summary>
        /// Links both ways: records pMo as the parent and registers this object with pMo. A null
        /// pMo fails at the AddManagedObject call.
        /// </summary>
        public FirmwareRepoP( ManagedObject pMo )
        {
            SetParentManagedObject( pMo );
            pMo.AddManagedObject( this );
        }
        public static string[] AccessPrivilege = new string[] { "admin" };
        #region PropertyMetaData
        /// <summary>
        /// The 0 and 512 here match the StringLength on DefaultSwitchVersion, and the patterns on
        /// the other writable metas match their RegularExpression attributes without the ^ and $
        /// anchors.
        /// </summary>
        public static readonly AciPropertyMeta DefaultSwitchVersionMeta = new AciPropertyMeta("DefaultSwitchVersion", "defaultSwitchVersion", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });
        /// <summary>
        /// The word lists on read-only metas such as this one are not checked by this class;
        /// LoadFromXml stores whatever text arrives.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// e.g. created,modified, and it also matches an empty value. This class has no Status
        /// property and writes the inherited status field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[] { "0-4294967295" });
        /// <summary>
        /// Bundles three name forms, a list of nine other class names, the admin privilege and all
        /// twelve property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRepoP","firmwareRepoP", "fwrepop", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultCounts", "FaultDelegate", "FirmwareCcoSource", "FirmwareInternalSource", "FirmwareOSource", "FirmwareRtFirmwareRepoP", "FirmwareRtRepo", "HealthInst", "VnsSvcPkgSource" }, new string[]{"admin"}, new AciPropertyMeta[] { DefaultSwitchVersionMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
        #endregion
        #region Utility
        /// <summary>
        /// Assigns all nine bits rather than OR-ing them in, so a later Dirty write emits dn, rn,
        /// status, the extras and every writable field, even ones never assigned.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }    
        #endregion
        #region Property
        /// <summary>
        /// Read-only and visible only to the assembly and subclasses. It is filled from the
        /// childAction attribute and written back only under All.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// The setter validates first, so a value longer than 512 characters throws
        /// ValidationException and leaves both the field and its dirty bit unchanged. Null passes
        /// the length check.
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string DefaultSwitchVersion
        {
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "DefaultSwitchVersion" });
                // Sets only this property's bit, and it does so even when the new value equals the
                // old one.
                dirtyMask0 |= FLD_MASK0_DEFAULTSWITCHVERSION;
                defaultSwitchVersion = value;
            }
            get {
                return defaultSwitchVersion;
            }
        }
        /// <summary>
        /// The allowed characters are letters, digits, space and a fixed set of punctuation, up to
        /// 128 of them. A double quote, a single quote, angle brackets or a tab are rejected.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
            get {
                return descr;
            }
        }
        public string LcOwn
        {
            get {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get {
                return monPolDn;
            }
        }
        /// <summary>
        /// Narrower than Descr: it allows only letters, digits, hyphen, period, colon and
        /// underscore, up to 64 of them, so "repo 1" fails on the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
            get {
                return name;
            }
        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
            get {
                return ownerKey;
            }
        }
        /// <summary>
        /// Uses the same character set as OwnerKey but is capped at 64 characters instead of 128.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
            get {
                return ownerTag;
            }
        }
        /// <summary>
        /// Uid has no setter and no dirty bit. It is written only under All, and only when no extra
        /// property named Uid exists.
        /// </summary>
        public ushort Uid
        {
            get {
                return uid;
            }
        }        
        #endregion
        #region MO Hierarchy
        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the pMo
        /// constructor, and without touching dirtyMask0.
        /// </summary>
        public void AddChild( ManagedObject mo )
        {
            child.Add(mo);
        }              
        #endregion
        #region Xml Serialization
        /// <summary>
        /// Uses firmwareRepoP as the element name; the overload below lets a caller choose another
        /// name.
        /// </summary>
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareRepoP", option);
        }
        /// <summary>
        /// Each attribute has one of three gates. Read-only fields are written only under All.
        /// Writable fields, dn, rn, status and the extras are written under any option other than
        /// Dirty, and under Dirty only when their bit in dirtyMask0 is set.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before the start tag, so when IsDirty reports false nothing from this object
            // is written, its children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Under Dirty a field needs its own bit. For example, if only Descr was set on an
            // object whose mask was otherwise zero, the element carries descr alone plus whatever
            // the children write.
            if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DEFAULTSWITCHVERSION) != 0))
            {
                w.WriteAttributeString("defaultSwitchVersion", defaultSwitchVersion);
            }
            if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 1 stands for dn. No setter in this class sets it; MarkDirty does.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // When rn is empty but dn is known, rn is derived by deleting everything up to the
                // last slash that lies outside square brackets. The balancing group d counts open
                // brackets so that slashes inside them are skipped. For example,
                // uni/fabric/fwrepop gives fwrepop, and uni/x/rs-[uni/a/b] gives rs-[uni/a/b]. A
                // dn without such a slash is kept whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // Skipped when LoadFromXml parked an unparsable uid in xtraProperty. The original text
            // is then written once by the extras loop instead of appearing as a second uid
            // attribute.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 8 gates the extras under Dirty. Their stored names are converted back with
            // Utils.FirstCharLower, the counterpart of the FirstCharUpper used when loading.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach(string xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }        
            // Children go after every attribute, because an XmlWriter cannot add attributes to an
            // element once its content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be on the element's start tag. Attributes are assigned to fields
        /// directly, with no validation and no dirty bits. If the element is not empty, a child
        /// object is then built for each nested element until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reports on the
            // element node only and returns false once the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first and passed to every child, so the whole loaded subtree
            // shares it.
            SetHandle(Acihandle);
            // Attribute order matters for rn: it is derived from dn only if dn was already read,
            // so an empty rn that comes before dn stays empty.
            while (r.MoveToNextAttribute()) {
                try
                {
                    switch (r.Name)
                    {
                      case "childAction":         
                        childAction = r.Value;
                        break;
                      case "defaultSwitchVersion":         
                        defaultSwitchVersion = r.Value;
                        break;
                      case "descr":         
                        descr = r.Value;
                        break;
                      case "dn":         
                        dn= r.Value;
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
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                      case "status":         
                        status = r.Value;
                        break;
                      case "uid":         
                        // A non-numeric value or one above 65535 throws here and lands in the
                        // catch, which keeps the raw text under the key Uid.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                      default:
                        // Add throws when the key already exists, e.g. when LoadFromXml runs twice
                        // on one object. The catch then overwrites the value, so the last one read
                        // wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any failure keeps the attribute as an extra property.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume, so reading further would
            // move into the parent's content.
            if (isEmpty)
            {
                return;
            }
            // Each nested element's own LoadFromXml reads through that element's end tag. The next
            // EndElement seen here is therefore this element's own, which ends the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the type from the element name. The child is added to the
                // list before loading, so it stays there even if its loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml( r, Acihandle);
            }
        }             
        #endregion
        #region Management Information Tree
        /// <summary>
        /// Returns the constant uni/fabric whatever the fields hold; string.Format with no
        /// arguments returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric");
        }                    
        #endregion        
    }
}
