/*
 * Holds one provider profile, named by its vendor, and moves it to and from XML. LoadFromXml
 * copies attributes straight into the private fields. Unknown attributes, and values that fail
 * conversion, go into xtraProperty, and child elements are built recursively through ClassFactory.
 * OwnerKey, OwnerTag and Vendor are the only settable values; each setter validates against its
 * RegularExpression attribute and then flags a bit in dirtyMask0. WriteXml reads that mask, so a
 * Dirty write emits only the flagged attributes while an All write emits everything, then recurses
 * into the children. MakeRn and MakePDn give the naming parts, vmmp-{vendor} under uni.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// VMM Provider Profile class
    /// </summary>
    public class VmmProvP : ManagedObject {
        /// <summary>
        /// Filled only by LoadFromXml and written only by a WriteXml call with the All option;
        /// nothing else in this class assigns it.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Like the other read-only text fields here, this takes whatever text the lcOwn attribute
        /// holds; the values listed in LcOwnMeta are not checked on load.
        /// </summary>
        private string lcOwn;

        private string modTs;

        /// <summary>
        /// Read-only: MarkDirty and the setters never reach it, so a Dirty write never emits
        /// monPolDn.
        /// </summary>
        private string monPolDn;

        private string name;

        /// <summary>
        /// Writable through OwnerKey; its dirty bit 0x10 sits just above the four low bits that
        /// WriteXml uses for dn, rn, status and extra attributes.
        /// </summary>
        private string ownerKey;
        /// <summary>
        /// Bitmask representation for field {@link #OwnerKey}
        /// </summary>
        private const UInt32 FLD_MASK0_OWNERKEY = 0x10U;

        /// <summary>
        /// Writable through OwnerTag, flagged by bit 0x20, with half the length bound of ownerKey.
        /// </summary>
        private string ownerTag;
        /// <summary>
        /// Bitmask representation for field {@link #OwnerTag}
        /// </summary>
        private const UInt32 FLD_MASK0_OWNERTAG = 0x20U;

        private string type;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; text that is not numeric or is
        /// out of that range goes to xtraProperty instead, and this field keeps its prior value.
        /// </summary>
        private System.UInt16 uid;

        /// <summary>
        /// The naming value: MakeRn builds the rn from it, so changing Vendor changes the rn this
        /// object reports.
        /// </summary>
        private string vendor;
        /// <summary>
        /// Bitmask representation for field {@link #Vendor}
        /// </summary>
        private const UInt32 FLD_MASK0_VENDOR = 0x40U;
        /// <summary>
        /// Bitmask representation for all fields of this MO
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x7FU;
        /// <summary>
        /// Meta data specific to code generation for fields of this MO 
        /// </summary>
        private static  Dictionary<string, int> propertyIndex;

        /// <summary>
        /// List of applicable privilege
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "vmm-policy"} ;

        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"((defaultValue|virtual|physical|application),){0,3}(defaultValue|virtual|physical|application){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming , null, null, null, new string[] {"Microsoft", "VMware", "defaultValue"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Mo meta data
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmProvP", "vmmProvP", "vmmp-{vendor}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "HealthInst", "VmmDomP", "VmmDomPDef", "VmmRtProvP" }, new string[] {"admin", "vmm-policy"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta, VendorMeta});

        /// <summary>
        /// class constructor
        /// </summary>
        public VmmProvP() {
        }

        /// <summary>
        /// class constructor
        /// </summary>
        public VmmProvP(ManagedObject pMo) {
            // Links the new object to pMo and registers it among pMo's children; pMo must not be
            // null, since calling AddManagedObject on it would throw NullReferenceException.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark everything under this as dirty
        /// </summary>
        public override void MarkDirty() {
            // Assigns rather than ORs the full mask 0x7F, which covers bits 0x1 through 0x40, so
            // the next Dirty write emits dn, rn, status, the extra attributes, ownerKey, ownerTag
            // and vendor.
            dirtyMask0 =  FLD_MASK0;
        }

        /// <summary>
        /// Property for 'child action'
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Property for 'lcOwn'
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }

        /// <summary>
        /// Property for 'modTs'
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Property for 'monPolDn'
        /// </summary>
        public string MonPolDn {
            get { return monPolDn; }
        }

        /// <summary>
        /// Property for 'name'
        /// </summary>
        public string Name {
            get { return name; }
        }

        /// <summary>
        /// Property for 'ownerKey'
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                // Throws ValidationException when the value fails the pattern above, before the
                // mask or field change, so a rejected value leaves the object as it was; null and
                // empty pass the check, and a 129-character key fails the {0,128} bound.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// Property for 'ownerTag'
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                // Same order as OwnerKey with a 64-character bound: a 65-character tag throws, and
                // neither the bit nor the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// Property for 'type'
        /// </summary>
        public string Type {
            get { return type; }
        }

        /// <summary>
        /// Property for 'uid'
        /// </summary>
        public System.UInt16 Uid {
            get { return uid; }
        }

        /// <summary>
        /// Property for 'vendor'
        /// </summary>
        [RegularExpression(@"^(Microsoft|VMware|defaultValue)$")]
        public string Vendor {
            get {
                return vendor;
            }
            set {
                // Only Microsoft, VMware or defaultValue match; for example KVM throws here and
                // the vendor stays unchanged, while null or empty passes the check.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Vendor"});
                dirtyMask0 |= FLD_MASK0_VENDOR;
                vendor = value;
            }
        }

        public void AddChild(ManagedObject mo) {
            // Appends to child without calling SetParentManagedObject, unlike the constructor that
            // takes a parent.
            child.Add(mo);
        }

        // Serialize object to Xml string
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses vmmProvP as the element name; the overload below lets a caller write the same
            // content under another name.
            WriteXml(w, "vmmProvP", option);
        }
        // Serialize object to Xml string
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            
            // When only changes are requested and IsDirty() reports false, nothing is written for
            // this object, not even its start tag, and its children are not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 0x1 gates dn in Dirty mode; any option other than Dirty writes it, whereas the
            // read-only attributes around it need All.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002u) != 0) {
                // With no rn but a dn, the rn is derived by removing the dn up to its last slash
                // outside square brackets, using balancing groups to track bracket depth. For
                // example uni/vmmp-VMware gives vmmp-VMware, and a/b-[x/y] gives b-[x/y] because
                // the bracketed slash is skipped.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004u) != 0) {
                // Bit 0x4 gates status in Dirty mode.
                w.WriteAttributeString("status", status);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            
            // Skipped when xtraProperty has a Uid entry, which LoadFromXml stores when the uid
            // attribute fails conversion; the raw text is then written by the extras loop, so uid
            // appears once. Example: uid 70000 overflows UInt16 and is written back as 70000.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0) {
                w.WriteAttributeString("vendor", vendor);
            }
            
            // All extra attributes share bit 0x8, so in Dirty mode they are written together or
            // not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    // Each stored key is passed through Utils.FirstCharLower to form the attribute
                    // name.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after every attribute, since XmlWriter cannot add attributes once
            // element content has begun, and they get the same option, so a Dirty write recurses
            // too.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement is
            // false; without this, a self-closing element would send the child loop past its own
            // end.
            bool IsEmptyElement = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same handle is passed to
            // each child below.
            SetHandle(Acihandle);
            // Each attribute overwrites its field directly, bypassing the setters, so no
            // validation runs and dirtyMask0 is left as it was.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    case "childAction":
                        childAction = r.Value;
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
                        // Uses dn only if the dn attribute came earlier in this element; when rn
                        // precedes dn on a fresh object, an empty rn stays empty.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "type":
                        type = r.Value;
                        break;

                    case "uid":
                        // Text such as abc throws FormatException and 70000 throws
                        // OverflowException; the catch below keeps the text under Uid.
                        uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "vendor":
                        vendor = r.Value;
                        break;
                    default:
                        // An unknown attribute is kept under a name with its first character
                        // raised.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception){
                    // Reached for a failed conversion or when Add meets a key already stored; the
                    // indexer overwrites rather than throwing, so the later value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to read.
            if (IsEmptyElement) {
                return;
            }
            // Stops at this element's end tag; this relies on each child's LoadFromXml consuming
            // its own subtree, so any end tag met here is this element's.
            while (r.Read() && r.NodeType != System.Xml.XmlNodeType.EndElement) {
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class to create; the child is added to child before
                // it loads itself with the same handle.
                AciBase childObj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(childObj);
                childObj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Vendor VMware gives vmmp-VMware, matching the vmmp-{vendor} pattern in Meta; a null
            // vendor gives vmmp- with nothing after it.
            return string.Format("vmmp-{0}", vendor);
        }

        public string MakePDn() {
            // The parent dn is always uni, whatever the fields hold.
            return string.Format("uni");
        }


    }

}
#pragma warning restore 1591
