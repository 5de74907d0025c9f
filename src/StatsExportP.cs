/*
 * Models a configurable export policy object that converts to and from an XML element named
 * statsExportP, with five writable properties that validate on set. Each setter checks its value
 * against the pattern in its RegularExpression attribute, then raises a field-specific bit in
 * dirtyMask0; in Dirty mode WriteXml sends a writable attribute only when its bit is set, so
 * setter changes are the ones written. LoadFromXml bypasses the setters and fills fields directly,
 * putting unknown or unparsable attributes into the extra-property map that WriteXml writes back.
 * The relative name comes from frequency, so it follows every successful Frequency set.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
 /// <summary>
 /// Meta marks this class InputOutput, matching the public setters on five properties, while the
 /// other properties have only getters.
 /// </summary>
 public class StatsExportP : ManagedObject {
        #region Constructors
        public StatsExportP() { }
       
        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it; there is no constructor
        /// taking the naming value, so Frequency must be set for MakeRn to give more than "exp-".
        /// </summary>
        public StatsExportP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces the mask with 0x1ff, which sets every bit tested in Dirty-mode WriteXml, so the
        /// next Dirty write sends every writable attribute plus dn, rn, status and the extra
        /// properties.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// With Frequency "stream" this returns "exp-stream"; while frequency is null it returns
        /// "exp-".
        /// </summary>
        public override string MakeRn() { return string.Format("exp-{0}", frequency); }

        public string MakePDn() { return "None"; }
        #endregion

        #region Properties
        protected internal string ChildAction { get { return childAction; } }
        public static string[] AccessPrivilege = { "admin", "ops" };

        private string childAction;
        
        /// <summary>
        /// Type: string.
        /// </summary>
        [RegularExpression("^(defaultValue|gzip|none)$")]
        public string Compression {
            get {
                return compression;
            }
            set {
                // ValidateProperty throws ValidationException when the value fails the pattern,
                // before the dirty bit or field changes, so a rejected value leaves the object as
                // it was; null and empty strings pass, because RegularExpressionAttribute treats
                // them as valid.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Compression" });
                // The OR keeps bits from earlier changes: setting Compression, then Descr, leaves
                // 0x10 | 0x20 = 0x30.
                dirtyMask0 |= FLD_MASK0_COMPRESSION;
                compression = value;
            }
        }

        
        /// <summary>
        /// Type: string.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Accepts 0 to 128 characters from the listed set; a value with a double quote or
                // with 129 characters throws here.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        
        /// <summary>
        /// Type: string.
        /// </summary>
        [RegularExpression("^(defaultValue|json|xml)$")]
        public string Format {
            get {
                return format;
            }
            set {
                // Only defaultValue, json or xml pass; the match is case-sensitive, so "JSON"
                // throws.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Format" });
                dirtyMask0 |= FLD_MASK0_FORMAT;
                format = value;
            }
        }

        
        /// <summary>
        /// Type: string.
        /// </summary>
        [RegularExpression("^(defaultValue|stream)$")]
        public string Frequency {
            get {
                return frequency;
            }
            set {
                // Frequency is the naming property, so a successful set also changes what MakeRn
                // returns; only defaultValue or stream pass.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Frequency" });
                dirtyMask0 |= FLD_MASK0_FREQUENCY;
                frequency = value;
            }
        }

        public string LcOwn { get { return lcOwn; } }
        public string MaximumRetryCount { get { return maximumRetryCount; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        
        /// <summary>
        /// Type: string.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // Allows up to 64 letters, digits, hyphens, dots, colons or underscores; a space
                // makes validation throw.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
 

        /// <summary>
        /// Set only by LoadFromXml; it stays 0 if the uid attribute is missing or fails to parse.
        /// </summary>
        public ushort Uid { get { return uid; } }
        
        private string compression;
        private string descr;
        private string format;
        private string frequency;
        private string lcOwn;
        private string maximumRetryCount;
        private string modTs;
        private string monPolDn;
        private string name;
        private ushort uid;

        
        /// <summary>
        /// Bits 0x10 to 0x100 belong to the five writable properties; the low bits 0x1, 0x2, 0x4
        /// and 0x8 gate dn, rn, status and the extra properties in WriteXml, and among this class's
        /// members only MarkDirty sets those.
        /// </summary>
        private const uint FLD_MASK0_COMPRESSION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_FORMAT = 0x40u;
        private const uint FLD_MASK0_FREQUENCY = 0x80u;
        private const uint FLD_MASK0_NAME = 0x100u;
        /// <summary>
        /// The union of all nine bits: the low 0xf plus 0x10 + 0x20 + 0x40 + 0x80 + 0x100 = 0x1f0
        /// gives 0x1ff.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ffu;
        #endregion

      
        public void AddChild(ManagedObject mo) { child.Add(mo); }
       
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "statsExportP", option);
       }

        public override void WriteXml(XmlWriter w, string localName,
            WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode emits nothing, so its children are not written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, maximumRetryCount, modTs, monPolDn and uid are read-only. They
            // are written only when option is All and are never sent in Dirty mode.
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("childAction", this.childAction);
            // Writable attributes are written in every mode except Dirty, and in Dirty mode only
            // when their own bit is set; after only Descr is set, the mask 0x20 writes descr and
            // skips compression, format, frequency and name.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_COMPRESSION) != 0) 
              w.WriteAttributeString("compression", this.compression);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) 
              w.WriteAttributeString("descr", this.descr);
            // dn, rn and status use the low bits 0x1, 0x2 and 0x4, which none of the setters
            // raises.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0) 
              w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_FORMAT) != 0) 
              w.WriteAttributeString("format", this.format);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_FREQUENCY) != 0) 
              w.WriteAttributeString("frequency", this.frequency);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("maximumRetryCount", this.maximumRetryCount);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) 
              w.WriteAttributeString("name", this.name);
            // Same derivation as in the job class: an empty rn falls back to the part of dn after
            // its last slash outside brackets, so dn "p/exp-stream" gives "exp-stream".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0)
              w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)
             ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0) 
              w.WriteAttributeString("status", this.status);
            // The typed uid is skipped when an extra property Uid exists, which happens when
            // loading could not parse the attribute; the raw text is then written by the
            // extra-property loop below, so uid does not appear twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
              w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Extra-property keys are passed through Utils.FirstCharLower before being written as
            // attribute names; in Dirty mode the whole set goes out only when bit 0x8 is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0) { foreach (var p in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]); } }
            
            // Children follow the attributes because XmlWriter requires attributes before child
            // content; the same option is passed on.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
       
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the attribute loop, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, so none of the setters' validation runs and no dirty
            // bits are raised; each attribute has its own try, so one failure does not stop the
            // others.
            while (r.MoveToNextAttribute()) { try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value; break;
                    case "compression":
                        this.compression = r.Value; break;
                    case "descr":
                        this.descr = r.Value; break;
                    case "dn":
                        this.dn = r.Value; break;
                    case "format":
                        this.format = r.Value; break;
                    case "frequency":
                        this.frequency = r.Value; break;
                    case "lcOwn":
                        this.lcOwn = r.Value; break;
                    case "maximumRetryCount":
                        this.maximumRetryCount = r.Value; break;
                    case "modTs":
                        this.modTs = r.Value; break;
                    case "monPolDn":
                        this.monPolDn = r.Value; break;
                    case "name":
                        this.name = r.Value; break;
                    case "rn":
                       // Uses the dn already read, so the fallback applies only when dn appears
                       // before rn in the element.
                       this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)
                       ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status":
                        this.status = r.Value; break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text that is not a whole number from 0 to
                        // 65535; "70000" overflows, the catch stores "70000" in xtraProperty,
                        // which WriteXml then looks up as "Uid", and uid keeps its previous value.
                        this.uid = XmlConvert.ToUInt16(r.Value); break;

                    default:
                        // Attributes not listed above are kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper of the attribute name, and are written back by
                        // WriteXml.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Reached when anything in the switch throws, such as a bad uid or Add
                    // rejecting an existing key; the indexer stores or overwrites the raw value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on would consume nodes belonging to the
            // parent or siblings.
            if (empty)
                return;
            while (r.Read()) {

                // Treating the first end tag as this element's own relies on each child's
                // LoadFromXml reading through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // Added before loading, so the child stays in the collection even if its
                // LoadFromXml throws.
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #region Meta
         /// <summary>
         /// Compression, Format and Frequency list the same named values their setters' patterns
         /// accept, while Descr and Name carry the same character patterns without anchors.
         /// </summary>
         public static readonly AciPropertyMeta CompressionMeta = new AciPropertyMeta("Compression", "compression", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue",  "gzip",  "none"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta FormatMeta = new AciPropertyMeta("Format", "format", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue",  "json",  "xml"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta FrequencyMeta = new AciPropertyMeta("Frequency", "frequency", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue",  "stream"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf"  }, new string[] {  "0-4294967295"  });
        /// <summary>
        /// MaximumRetryCount is stored as a string, and its declared range is 0-5, unlike the
        /// 0-4294967295 used by the other properties.
        /// </summary>
        public static readonly AciPropertyMeta MaximumRetryCountMeta = new AciPropertyMeta("MaximumRetryCount", "maximumRetryCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"  }, new string[] {  "0-5"  });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The rn pattern exp-{frequency} has the same shape as MakeRn's output; the access kind is
        /// InputOutput, where the job class declares OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StatsExportP", "statsExportP", "exp-{frequency}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultCounts",  "HealthInst",  "StatsDestP"  }, new string[] { "admin", "ops" }, new AciPropertyMeta[] {  CompressionMeta,  DescrMeta,  DnMeta,  FormatMeta,  FrequencyMeta,  LcOwnMeta,  MaximumRetryCountMeta,  ModTsMeta,  MonPolDnMeta,  NameMeta,  RnMeta,  StatusMeta,  UidMeta   });
        #endregion
    }
}
