/*
 * Holds the fields of one managed object and converts it to and from an XML element named
 * infraAccPortGrp. Reading goes attribute by attribute into private fields, with anything unknown
 * or unparsable kept as text in xtraProperty, and each nested element becomes a child built by
 * ClassFactory. The writable properties Descr, Name, OwnerKey and OwnerTag validate each new value
 * and record the change as a bit in dirtyMask0. WriteXml uses those bits in Dirty mode to emit
 * only what changed. MakeRn turns name into the relative name accportgrp-{name} under the fixed
 * parent path from MakePDn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    public class InfraAccPortGrp : ManagedObject {
        public InfraAccPortGrp() {
        }
        
        /// <summary>
        /// Links the new object to pMo and then registers it with pMo, in that order. A null pMo
        /// fails at the AddManagedObject call.
        /// </summary>
        public InfraAccPortGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with 0xff, so a following Dirty-mode write includes descr, dn, name,
        /// ownerKey, ownerTag, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Two privileges, matching the array given to Meta; the arrays are independent, so each
        /// must be edited separately.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin"};

        #region property metadata
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Name carries AccessType.Naming and is the value substituted into the accportgrp-{name}
        /// template. The pattern permits 1 to 64 letters, digits, hyphens, dots, colons or
        /// underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted, for
        /// example modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Uid is typed ushort here and in the field below, so values above 65535 cannot be stored
        /// in it.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        #endregion

        #region meta data
        /// <summary>
        /// Class descriptor: class name, XML element name, rn template, access type, a list of
        /// related class names, the privileges and the eleven property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraAccPortGrp", "infraAccPortGrp", "accportgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "InfraRsAttEntP", "InfraRsCdpIfPol", "InfraRsHIfPol", "InfraRsL2InstPol", "InfraRsLldpIfPol", "InfraRsMonIfInfraPol", "InfraRsSpanVDestGrp", "InfraRsSpanVSrcGrp", "InfraRsStormctrlIfPol", "InfraRsStpIfPol", "InfraRtAccBaseGrp", "InfraRtConnectivityProfile", "InfraRtOut", "InfraRtStGrpAtt"}, new string[] { "access-connectivity-l1", "admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
        #endregion
        
        #region field meta
        /// <summary>
        /// Bits 0x10 to 0x80 belong to the four writable properties. WriteXml tests bits 1, 2 and 4
        /// for dn, rn and status, and bit 8 for the extra properties, without named constants.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u; // 16
        private const uint FLD_MASK0_NAME = 0x20u; // 32
        private const uint FLD_MASK0_OWNERKEY = 0x40u; // 64
        private const uint FLD_MASK0_OWNERTAG = 0x80u; // 128
        /// <summary>
        /// All eight dirty bits together, as set by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xffu; // 255
        #endregion

        #region field storage
        /// <summary>
        /// Filled only from XML and emitted only in All mode.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// 0 to 65535; out-of-range or non-numeric uid text is stored in xtraProperty instead.
        /// </summary>
        private ushort uid;
        #endregion

        #region IMo member
        protected internal string ChildAction { get { return childAction; } }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Throws ValidationException for a value that fails the attribute above. Because
                // this runs first, a rejected value changes neither dirtyMask0 nor the field.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName = "Descr"});
                // Only this bit, 0x10, is added, so a Dirty write includes descr without the other
                // writable attributes unless their own bits are set.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        /// <summary>
        /// These three getters have no setters; the values come only from LoadFromXml.
        /// </summary>
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // Example: "port:1" is accepted, but a 65-character name or one containing "/" is
                // rejected.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>The description of the key used for the owner.</summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                // Validated against a 0 to 128 character pattern before bit 0x40 is set.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        /// <summary>The description of the tag used for the owner.</summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
        /// <summary>
        /// Reflects the last successfully parsed uid attribute; 0 until one is loaded.
        /// </summary>
        public ushort Uid { get { return uid; } }
        /// <summary>
        /// Adds mo to child without setting mo's parent, unlike the constructor that takes pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Writes under the default element name infraAccPortGrp.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraAccPortGrp", option);
        }
        
        /// <summary>
        /// Option All writes every attribute. Dirty writes only those whose bit is set, or nothing
        /// at all when IsDirty is false. Any other value writes every attribute except childAction,
        /// lcOwn, modTs, monPolDn and uid.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning early here also omits all children of this object.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }    
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", dn);
            }    
            // lcOwn, modTs and monPolDn have no dirty bit and appear only in All mode.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }    
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }    
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
                // An empty rn with a known dn is replaced by dn minus its prefix up to the last
                // slash outside square brackets. Example: uni/infra/funcprof/accportgrp-p1 yields
                // accportgrp-p1, and a/b-[c/d] yields b-[c/d].
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", status);
            }    
            // Skipped when xtraProperty already has a Uid key, as after a failed uid parse on
            // load, so the raw text from the extra properties stands in for the typed value.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                // Keys are converted back with Utils.FirstCharLower, the counterpart of
                // FirstCharUpper on load.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }    
           // Children get the same option and are nested inside this element before it closes.
           childWriteXml(w, option);    
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag. Attributes are read first, then child
        /// elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, since IsEmptyElement is false once the reader is on
            // an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is wrapped in its own try, so one failure affects only that
            // attribute.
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
                            // The dn fallback sees dn only if the dn attribute was already read,
                            // so attribute order decides whether an empty rn gets filled.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // Throws for non-numeric text or values past 65535, such as 70000; the
                            // catch keeps the text instead.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are stored as extra properties; if Add
                            // throws, the catch stores the value through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Catches any failure in the switch and keeps the raw value under the key from
                    // Utils.FirstCharUpper.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume the
            // next sibling.
            if (isEmpty) {
                return;
            }
            // Read moves from the last attribute to the first node after the start tag.
            while (r.Read()) {
                // This end tag belongs to this element provided every child's LoadFromXml consumed
                // its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child_;
                // Picks the child class by element name. Adding the child before loading keeps it
                // in child even if its load throws.
                child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// name p1 gives accportgrp-p1; a null name gives accportgrp-, because string.Format writes
        /// null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("accportgrp-{0}",name);
        }
        
        /// <summary>
        /// Always returns the same parent path. Read as parent/rn, name p1 corresponds to dn
        /// uni/infra/funcprof/accportgrp-p1.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/infra/funcprof");
        }
        #endregion
    }
}
