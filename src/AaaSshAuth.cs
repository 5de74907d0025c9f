/*
 * Holds one aaaSshAuth object as string fields that are read from XML and written back to it, and
 * uses a bit mask to record which writable fields changed. Each writable setter checks its value
 * against the pattern attribute, then sets its own bit in dirtyMask0. Read-only values such as
 * fingerprint, lcOwn, modTs and uid are filled only by LoadFromXml. WriteXml uses its option to
 * write either every attribute or only changed ones, then writes the child objects. LoadFromXml
 * fills the fields from attributes and builds the children through ClassFactory.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    using System.Linq;

    /// <summary>
    /// ACI Managed Object class AaaSshAuth.
    /// </summary>
    public class AaaSshAuth : ManagedObject
    {
        /// <summary>
        /// Has no setter and no dirty bit, so it changes only through LoadFromXml and is written
        /// only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string fingerprint;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16 in LoadFromXml. Text that is not a number from 0 to 65535
        /// lands in xtraProperty instead, and this field keeps 0.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 4 to 8 belong to the five writable properties. Bits 0x1, 0x2, 0x4 and 0x8 are
        /// tested in WriteXml for dn, rn, status and the extra attributes, and in this class only
        /// MarkDirty sets those.
        /// </summary>
        private const uint FLD_MASK0_DATA = 1 << 4;
        private const uint FLD_MASK0_DESCR = 1 << 5;
        private const uint FLD_MASK0_NAME = 1 << 6;
        private const uint FLD_MASK0_OWNERKEY = 1 << 7;
        private const uint FLD_MASK0_OWNERTAG = 1 << 8;
        /// <summary>
        /// 0x1FF sets bits 0 through 8, which is every bit WriteXml tests. A new writable property
        /// needs a bit here too, or MarkDirty will not include it.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFu;


        public AaaSshAuth() { }

        /// <summary>
        /// Initializes a new instance of the AaaSshAuth class.
        /// </summary>
        public AaaSshAuth(ManagedObject pMo) 
        {
            // pMo.AddManagedObject dereferences pMo, so a null parent throws there.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Used for marking all properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs the mask. A following Dirty write then includes every
            // writable attribute, even ones never set, but still leaves out the All-only read-only
            // ones.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Used to specify the configuration status of this instance.Possible Values Are: Created, Deleted, Modified
        /// </summary>

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// Data property.
        /// </summary>
        [RegularExpression(@"^[\n\r \+\-\./=@_a-zA-Z0-9]{0,16384}$")]
        public string Data
        {
            get 
            {
                return this.data;
            }
            set 
            {
                // ValidateProperty throws ValidationException on a pattern mismatch, so the bit
                // and the field below stay unchanged. RegularExpressionAttribute accepts null and
                // empty strings, so those are stored and marked dirty.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Data" });


                // The bit is set on every call, even when the new value equals the old one, so
                // reassigning a value still puts it in a Dirty write.
                this.dirtyMask0 |= FLD_MASK0_DATA;
                this.data = value;
            }
        }

        /// <summary>
        /// Descr property.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get 
            {
                return this.descr;
            }
            set 
            {
                // A value such as "ssh key #1" passes. A double quote, or a 129th character, makes
                // the setter throw.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });


                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Fingerprint property.
        /// </summary>

        public string Fingerprint
        {
            // Fingerprint, LcOwn and ModTs are set only from their attributes in LoadFromXml. They
            // are written back only under All, never in a Dirty write.
            get { return this.fingerprint; }
        }

        /// <summary>
        /// LcOwn property.
        /// </summary>

        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        /// <summary>
        /// ModTs property.
        /// </summary>

        public string ModTs
        {
            get { return this.modTs; }
        }

        /// <summary>
        /// Name property.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get 
            {
                return this.name;
            }
            set 
            {
                // Name feeds MakeRn, so "k1" becomes the relative name sshauth-k1. A slash or a
                // space is rejected here.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });


                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// OwnerKey property.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get 
            {
                return this.ownerKey;
            }
            set 
            {
                // Same character set as Descr, up to 128 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });


                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        /// <summary>
        /// OwnerTag property.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get 
            {
                return this.ownerTag;
            }
            set 
            {
                // Same character set as OwnerKey but capped at 64 characters, so a 65-character
                // tag throws.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });


                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        /// <summary>
        /// Uid property.
        /// </summary>

        public ushort Uid
        {
            // Stays 0 when no uid attribute was loaded. WriteXml then emits uid="0" under All
            // unless xtraProperty has a Uid entry.
            get { return this.uid; }
        }


        /// <summary>
        /// Adds Child Manage Object to AaaSshAuth
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child collection that LoadFromXml fills. Unlike the constructor
            // that takes a parent, this does not call SetParentManagedObject on mo.
            child.Add(mo);
        }


        /// <summary>
        /// Writes AaaSshAuth definition in XML format 
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { WriteXml(w, "aaaSshAuth", option); }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In a Dirty write an unchanged object writes nothing, not even its children, because
            // the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Attributes go out in alphabetical order. Read-only ones appear only under All.
            // Writable ones appear under any option other than Dirty, or under Dirty when their
            // bit is set.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DATA) != 0)
                w.WriteAttributeString("data", this.data);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fingerprint", this.fingerprint);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", this.ownerTag);
            // When rn is empty but dn is known, rn is derived by cutting everything up to the last
            // slash outside square brackets. Group d counts open brackets, and (?(d)(?!)) forbids
            // a cut inside them. For example, "uni/x/sshauth-k1" gives "sshauth-k1", and
            // "a/b-[x/y]" gives "b-[x/y]".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            // A Uid entry in xtraProperty means the loaded text failed ToUInt16. The loop below
            // writes that raw text instead, so uid is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // One bit, 0x8, decides whether all the extra attributes are written or none of them.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after all attributes, because XmlWriter rejects an attribute once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Initializes the instance from an XmlReader positioned on an aaaSshAuth element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, because IsEmptyElement is false while the
            // reader sits on an attribute.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute has its own try, so one bad value does not stop the rest from
            // loading. Fields are assigned directly, bypassing the setters, so loaded values are
            // neither validated nor marked dirty.
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "data":
                            this.data = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fingerprint":
                            this.fingerprint = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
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
                            // Deriving rn needs dn to be read first. WriteXml writes dn before rn,
                            // so its output loads back correctly. An empty rn seen before any dn
                            // stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Text such as "-1" or "70000" makes ToUInt16 throw. The catch then
                            // keeps the text in xtraProperty, which is where WriteXml looks for
                            // Uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        // Add throws when the key already exists. The catch below then overwrites
                        // the entry, so for a repeated attribute the last value wins.
                        default:
                            // Attributes with no matching field are kept so that WriteXml can emit
                            // them again.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) 
                {
                   // This is the fallback for a value that failed conversion.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no children and no end tag to consume.
            if (empty)
                return;
            // Reads until this element's end tag and skips text, whitespace and other nodes that
            // are not elements.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each child element becomes an object chosen by its element name. It is added to
                // the children before it loads itself with the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Creates Rn for AaaSshAuth
        /// </summary>
        public override string MakeRn() 
        {
            // Name "k1" gives "sshauth-k1". A null name gives "sshauth-", because string.Format
            // writes null as empty.
            return string.Format("sshauth-{0}",this.name);
        }

        /// <summary>
        /// Creates the parent Dn for AaaSshAuth
        /// </summary>
        public string MakePDn()
        {
            // Returns the fixed text "None" and uses no field of this object.
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same two privileges, aaa and admin, that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = 
        {
            "aaa",
            "admin",
        };

        /// <summary>
        /// Each property meta repeats the pattern of its matching attribute without the ^ and $
        /// anchors, so a pattern change has to be made in both places.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\n\r \+\-\./=@_a-zA-Z0-9]{0,16384}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FingerprintMeta = new AciPropertyMeta("Fingerprint", "fingerprint", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// LcOwn carries no pattern, only the list of named values it may hold.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a date-time of the form yyyy-MM-ddTHH:mm:ss with an optional
        /// three-digit fraction and an optional +hh:mm offset. "never" is listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class to element aaaSshAuth and to the template sshauth-{name} that MakeRn
        /// fills. It lists the property metas in the same alphabetical order WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaSshAuth", "aaaSshAuth", "sshauth-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultDelegate" }, new string[] {  "aaa" , "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, FingerprintMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

    }
}
