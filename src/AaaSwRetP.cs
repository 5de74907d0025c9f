/*
 * Holds one aaaSwRetP object whose settings, including the string-typed limits maxSize and
 * purgeWin, move between XML attributes and fields. Each writable setter checks its value against
 * a pattern attribute, then sets a bit in dirtyMask0 that WriteXml reads to decide what a Dirty
 * write includes. LoadFromXml assigns fields straight from attributes and keeps unmatched or
 * unconvertible attributes in xtraProperty. It then builds the child objects through ClassFactory.
 * MakeRn and MakePDn give the relative name and a fixed parent name, and the static metadata
 * restates the same patterns and ranges.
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
    /// ACI Managed Object class AaaSwRetP.
    /// </summary>
    public class AaaSwRetP : ManagedObject
    {
        /// <summary>
        /// Read-only: set only from XML and written only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        /// <summary>
        /// A string, so it can hold either a number or the literal defaultValue. Nothing here does
        /// arithmetic on it.
        /// </summary>
        private string maxSize;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Like maxSize, it holds either a number or defaultValue when assigned through its
        /// property.
        /// </summary>
        private string purgeWin;
        /// <summary>
        /// Zero until a uid attribute loads. Text that fails ToUInt16 goes to xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 4 to 9 belong to the six writable properties. The lower bits 0x1 to 0x8 guard dn,
        /// rn, status and the extras in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1 << 4;
        private const uint FLD_MASK0_MAXSIZE = 1 << 5;
        private const uint FLD_MASK0_NAME = 1 << 6;
        private const uint FLD_MASK0_OWNERKEY = 1 << 7;
        private const uint FLD_MASK0_OWNERTAG = 1 << 8;
        private const uint FLD_MASK0_PURGEWIN = 1 << 9;
        /// <summary>
        /// 0x3FF covers bits 0 through 9. A bit 10 added for a new property would be missed by
        /// MarkDirty unless this grows to match.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FFu;


        public AaaSwRetP() { }

        /// <summary>
        /// Initializes a new instance of the AaaSwRetP class.
        /// </summary>
        public AaaSwRetP(ManagedObject pMo) 
        {
            // pMo is dereferenced by AddManagedObject, so passing null throws.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Used for marking all properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Replaces the mask with every bit. A Dirty write then includes dn, rn, status, the
            // extras and all six writable properties.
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
                // A mismatch throws ValidationException before the bit or field changes. Null and
                // empty strings pass RegularExpressionAttribute and are stored.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });


                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// LcOwn property.
        /// </summary>

        public string LcOwn
        {
            // LcOwn, ModTs and Uid have no setter. They change only through LoadFromXml and are
            // written only under All.
            get { return this.lcOwn; }
        }

        /// <summary>
        /// MaxSize property.
        /// </summary>
        [RegularExpression(@"^([1-9][0-9]{3}|[1-4][0-9]{4}|50000|defaultValue)$")]
        public string MaxSize
        {
            get 
            {
                return this.maxSize;
            }
            set 
            {
                // The branches allow 1000 to 9999, 10000 to 49999, 50000 or defaultValue. So "999"
                // is rejected for too few digits, "50001" matches no branch, and "05000" fails
                // because no branch starts with 0.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MaxSize" });


                // Set on every successful assignment, even one that repeats the current value.
                this.dirtyMask0 |= FLD_MASK0_MAXSIZE;
                this.maxSize = value;
            }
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
                // Name "p1" makes MakeRn return "swaaaretp-p1". Slashes, spaces and brackets are
                // rejected.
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
                // Same character set, capped at 64 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });


                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        /// <summary>
        /// PurgeWin property.
        /// </summary>
        [RegularExpression(@"^([1-9][0-9]{2}|1000|defaultValue)$")]
        public string PurgeWin
        {
            get 
            {
                return this.purgeWin;
            }
            set 
            {
                // [1-9][0-9]{2} covers 100 to 999, and 1000 and defaultValue are listed alone.
                // "99" and "1001" throw and leave purgeWin unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PurgeWin" });


                this.dirtyMask0 |= FLD_MASK0_PURGEWIN;
                this.purgeWin = value;
            }
        }

        /// <summary>
        /// Uid property.
        /// </summary>

        public ushort Uid
        {
            get { return this.uid; }
        }


        /// <summary>
        /// Adds Child Manage Object to AaaSwRetP
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends mo to the child collection without calling SetParentManagedObject on it.
            child.Add(mo);
        }


        /// <summary>
        /// Writes AaaSwRetP definition in XML format 
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { WriteXml(w, "aaaSwRetP", option); }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object in a Dirty write returns before writing anything, including its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Read-only attributes appear only under All. Writable ones appear under any other
            // option than Dirty, or under Dirty when their bit is set.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            // 0x1, 0x2, 0x4 and 0x8 guard dn, rn, status and the extra attributes. No setter in
            // this class sets them, but MarkDirty does.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MAXSIZE) != 0)
                w.WriteAttributeString("maxSize", this.maxSize);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", this.ownerTag);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PURGEWIN) != 0)
                w.WriteAttributeString("purgeWin", this.purgeWin);
            // An empty rn is rebuilt from dn by removing everything through the last slash that is
            // not inside square brackets. The balancing group d tracks bracket depth. For example,
            // "uni/fabric/swaaaretp-p1" yields "swaaaretp-p1".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            // Skipped when xtraProperty holds a Uid entry from a failed conversion. The loop below
            // then writes that raw text once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // One bit decides for all extra attributes together.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements must follow every attribute, since XmlWriter will not accept
            // attributes after element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Initializes the instance from an XmlReader positioned on an aaaSwRetP element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because IsEmptyElement is false while positioned
            // on an attribute.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Fields are assigned directly, bypassing the setters, so a loaded maxSize of "5" is
            // kept as is and nothing is marked dirty.
            while (r.MoveToNextAttribute())
                try
                {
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
                        case "maxSize":
                            this.maxSize = r.Value;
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
                        case "purgeWin":
                            this.purgeWin = r.Value;
                            break;
                        case "rn":
                            // Relies on dn having arrived earlier in the attribute list, which
                            // matches the order WriteXml writes them in.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Text such as "70000" or "abc" throws here and is kept by the catch
                            // below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        // Add throws for a key already present, which sends a repeated attribute
                        // to the catch.
                        default:
                            // Unknown attributes are preserved for round-trip writing.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) 
                {
                   // Used both for a value that failed conversion and for a repeated unknown
                   // attribute. The indexer overwrites, so the last value wins.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no children and no end tag.
            if (empty)
                return;
            // Stops at this element's end tag and skips nodes that are not elements.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the child's class. The child is added first, then reads
                // its own subtree with the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Creates Rn for AaaSwRetP
        /// </summary>
        public override string MakeRn() 
        {
            // For example, name "p1" gives "swaaaretp-p1", and a null name gives "swaaaretp-".
            return string.Format("swaaaretp-{0}",this.name);
        }

        /// <summary>
        /// Creates the parent Dn for AaaSwRetP
        /// </summary>
        public string MakePDn()
        {
            // A constant parent name that does not depend on any field.
            return string.Format("uni/fabric");
        }

        /// <summary>
        /// Holds only admin, the same single privilege passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = 
        {
            "admin",
        };

        /// <summary>
        /// The metadata patterns repeat the property attributes without ^ and $ anchors, so the two
        /// must change together.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only metadata here that carries a real numeric range, and it matches the
        /// pattern attribute on MaxSize. The two must be changed together.
        /// </summary>
        public static readonly AciPropertyMeta MaxSizeMeta = new AciPropertyMeta("MaxSize", "maxSize", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"  }, new string[] { "1000-50000" });

        /// <summary>
        /// Describes a yyyy-MM-ddTHH:mm:ss value with an optional three-digit fraction and an
        /// optional +hh:mm offset, plus the named value "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The range 100 to 1000 mirrors the pattern attribute on PurgeWin and should be kept in sync
        /// with it.
        /// </summary>
        public static readonly AciPropertyMeta PurgeWinMeta = new AciPropertyMeta("PurgeWin", "purgeWin", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"  }, new string[] { "100-1000" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Links element aaaSwRetP to the template swaaaretp-{name}, which matches MakeRn. It lists
        /// the property metas in WriteXml's alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaSwRetP", "aaaSwRetP", "swaaaretp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "AaaRtNodeAaaRecRetP" , "AaaRtResAuditSwRetP" , "FaultDelegate" }, new string[] {  "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, MaxSizeMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PurgeWinMeta, RnMeta, StatusMeta, UidMeta });

    }
}
