/*
 * Models a physical domain object named by name. It has three settable properties (Name, OwnerKey,
 * OwnerTag) and read-only ones filled from XML. Each setter validates its value against the
 * property's RegularExpression attribute and then sets its own bit in dirtyMask0. WriteXml with
 * WriteXmlOption.Dirty uses those bits to write only marked attributes, while All writes the
 * fields and extra properties. LoadFromXml assigns fields directly, bypassing the setters and
 * their dirty bits, keeps unknown or unparsable attributes in xtraProperty and loads nested
 * elements as children. MakeRn and MakePDn give "phys-<name>" under "uni".
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;
using Assembly = System.Reflection.Assembly;
using Type = System.Type;
using Activator = System.Activator;

namespace Calranex.Aci
{
    public class PhysDomP : ManagedObject
    {
        /// <summary>
        /// Bits 4 to 6 (16, 32, 64) mark changes to Name, OwnerKey and OwnerTag. This class
        /// declares no constants for bits 0 to 3.
        /// </summary>
        private const uint FLD_MASK0_NAME = 1u<<4;
        private const uint FLD_MASK0_OWNERKEY = 1u<<5;
        private const uint FLD_MASK0_OWNERTAG = 1u<<6;
        /// <summary>
        /// The full mask MarkDirty applies: 16 | 32 | 64 | 15 = 127, so bits 0 to 6 are all set.
        /// </summary>
        private new const uint FLD_MASK0 = PhysDomP.FLD_MASK0_NAME | PhysDomP.FLD_MASK0_OWNERKEY | PhysDomP.FLD_MASK0_OWNERTAG | 15u;

        private string childAction;
        private string configIssues;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// As a ushort, uid holds 0 to 65535. It is parsed and formatted with XmlConvert, while the
        /// string fields are copied as raw text.
        /// </summary>
        private ushort uid;

        public PhysDomP()
        {
        }

        /// <summary>
        /// pMo is dereferenced, so it must not be null. The object is first handed to
        /// SetParentManagedObject and then added to pMo.
        /// </summary>
        public PhysDomP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        #region 'meta'
        /// <summary>
        /// Holds the same six privileges as Meta's accessPrivilege array, but as a separate array,
        /// so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","tenant-epg","tenant-ext-connectivity-l2","tenant-ext-connectivity-l3","tenant-network-profile","vmm-policy"};

        // mo property metadata begins
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta(
            /* propClass */ "ConfigIssues",
            /* propName */ "configIssues",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ "((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}",
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            /* propClass */ "Dn",
            /* propName */ "dn",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ 0,
            /* maxPropLen */ 256,
            /* regex */ null,
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            /* propClass */ "LcOwn",
            /* propName */ "lcOwn",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ null,
            /* propConstValues */ new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            /* propClass */ "ModTs",
            /* propName */ "modTs",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            /* propConstValues */ new string[]{"defaultValue","never"},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            /* propClass */ "MonPolDn",
            /* propName */ "monPolDn",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ 0,
            /* maxPropLen */ 256,
            /* regex */ null,
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        /// <summary>
        /// The Name property's RegularExpression attribute repeats this pattern with ^ and $ added,
        /// so a whole value of 1 to 64 of these characters is required when set through the setter.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            /* propClass */ "Name",
            /* propName */ "name",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.Naming,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ @"[\-\.:_a-zA-Z0-9]{1,64}",
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
            /* propClass */ "OwnerKey",
            /* propName */ "ownerKey",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadWrite,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
            /* propClass */ "OwnerTag",
            /* propName */ "ownerTag",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadWrite,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            /* propClass */ "Rn",
            /* propName */ "rn",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ 0,
            /* maxPropLen */ 256,
            /* regex */ null,
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            /* propClass */ "Status",
            /* propName */ "status",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadWrite,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        /// <summary>
        /// Values above 65535 cannot parse into the ushort field. As traced in LoadFromXml, they
        /// end up in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            /* propClass */ "Uid",
            /* propName */ "uid",
            /* propType */ typeof(ushort),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ null,
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;

        // mo meta begins
        public static readonly AciMoMeta Meta = new AciMoMeta(
            /* className */ "PhysDomP",
            /* label */ "physDomP",
            /* rnFormat */ "phys-{name}",
            /* verMeta */ _VersionMeta.Version102j,
            /* accessType */ AciMoMeta.AccessType.InputOutput,
            /* children */ new String[] {"FaultCounts","FaultInst","HealthInst","InfraRsDomVxlanNsDef","InfraRsVipAddrNs","InfraRsVlanNs","InfraRsVlanNsDef","InfraRtDomAtt","InfraRtDomP","PhysRtALDevToPhysDomP"},
            /* accessPrivilege */ new String[]{"admin","tenant-epg","tenant-ext-connectivity-l2","tenant-ext-connectivity-l3","tenant-network-profile","vmm-policy"},
            /* proplist */ new AciPropertyMeta[] {ConfigIssuesMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta});
        #endregion
        protected internal string ChildAction
        {
            get {return childAction;}
        }

        public string ConfigIssues
        {
            get {return configIssues;}
        }

        public string LcOwn
        {
            get {return lcOwn;}
        }

        public string ModTs
        {
            get {return modTs;}
        }

        public string MonPolDn
        {
            get {return monPolDn;}
        }

        /// <summary>
        /// Name of the Object.
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">
        /// Thrown when the value does not match the rwgex '[\-\.:_a-zA-Z0-9]{1,64}'.
        /// </exception>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get {return name;}
            // Validation runs before anything changes. ValidateProperty throws ValidationException
            // for a value failing the pattern, e.g. "dom 1" with its space, and then neither the
            // field nor the dirty bit is touched.
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this){ MemberName="Name"});
                // ORs in only bit 4 (16) and keeps the rest, so several setters can mark their
                // fields before a single Dirty write.
                this.dirtyMask0 |= PhysDomP.FLD_MASK0_NAME;
                name=value;
            }
        }

        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">
        /// Thrown when the value does not match the rwgex '[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}'.
        /// </exception>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get {return ownerKey;}
            set
            {
                // The pattern allows 0 to 128 listed characters, so an empty string passes. A
                // value containing "<" throws before bit 5 (32) or the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this){ MemberName="OwnerKey"});
                this.dirtyMask0 |= PhysDomP.FLD_MASK0_OWNERKEY;
                ownerKey=value;
            }
        }

        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">
        /// Thrown when the value does not match the rwgex '[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}'.
        /// </exception>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get {return ownerTag;}
            set
            {
                // Works like OwnerKey but allows at most 64 characters; a passing value sets bit 6
                // (64).
                Validator.ValidateProperty(value, new ValidationContext(this){ MemberName="OwnerTag"});
                this.dirtyMask0 |= PhysDomP.FLD_MASK0_OWNERTAG;
                ownerTag=value;
            }
        }

        public ushort Uid
        {
            get {return uid;}
        }

        public override void MarkDirty()
        {
            // Overwrites the mask, so after this call it is 127 whatever it held. A Dirty write
            // then includes name, ownerKey and ownerTag, along with any attribute whose inherited
            // mask lies in bits 0 to 3.
            dirtyMask0 = PhysDomP.FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "physDomP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty nothing at all is written unless IsDirty() is true. Every other option
            // always writes the element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes gated on All are never part of a Dirty write. Those gated on "option !=
            // Dirty" are written under every other option, and under Dirty only when their bit is
            // set in dirtyMask0.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            // Example: with dirtyMask0 equal to 64, 64 & 16 = 0 skips name here, while 64 & 64 =
            // 64 writes ownerTag two lines below.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & PhysDomP.FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & PhysDomP.FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & PhysDomP.FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            // Under Dirty, rn is written only when its bit is set. An empty rn is still derived
            // from dn by removing everything up to the last "/" outside square brackets, so
            // "uni/phys-dom1" gives "phys-dom1".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) w.WriteAttributeString("status", status);
            // When uid failed to parse, LoadFromXml's catch kept the raw text in xtraProperty.
            // This "Uid" check stops the field's value from being written alongside the
            // extra-property copy the loop below emits.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Extra properties follow the same rule as the other gated attributes, using the
            // FLD_MASK0_XTRAPROPERTY bit. Keys are passed through FirstCharLower, paired with the
            // FirstCharUpper used when they were stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Aci.Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before the attribute loop, because after MoveToNextAttribute the reader sits on
            // an attribute rather than the element.
            bool wasEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            #region 'handle attribute'
            while (r.MoveToNextAttribute())
            {
                #region 'meta based parsing'
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "configIssues":
                            configIssues = r.Value;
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
                            // Assigns the field rather than the Name setter, as with ownerKey and
                            // ownerTag below, so loaded values are neither validated nor marked
                            // dirty.
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived only from a dn already read; if this
                            // attribute precedes dn and dn is still empty, rn stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a whole number from 0
                            // to 65535, e.g. "70000" or "abc". The catch then keeps the text in
                            // xtraProperty, and uid keeps its previous value (0 for a new object).
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // If this Add throws, the catch stores the value through the indexer
                            // instead, so parsing continues.
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Every exception from the switch lands here. The raw value is kept under the
                    // same key form the default case uses, so it can be written back later.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                #endregion
            }
            #endregion

            // A self-closing element has no children or end tag to read.
            if (wasEmptyElement) return;
            #region 'Element handling'
            // The first EndElement met closes this element, since each child's LoadFromXml,
            // following this same pattern, consumes its own end tag. Non-element nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Only the element name is passed to ClassFactory.CreateObject; the children list
                // in Meta is not consulted here.
                AciBase element = ClassFactory.CreateObject(r.Name);
                child.Add(element);
                element.LoadFromXml(r, Acihandle);
            }
            #endregion

        }

        /// <summary>
        /// name "dom1" gives "phys-dom1"; a null name formats as empty, giving "phys-".
        /// </summary>
        public override string MakeRn() 
        {
            return String.Format("phys-{0}", name);
        }

        /// <summary>
        /// Returns the fixed parent text "uni" whatever the object holds.
        /// </summary>
        public string MakePDn() 
        {
            return String.Format("uni");
        }


    }
}
