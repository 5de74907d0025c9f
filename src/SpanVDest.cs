/*
 * Maps one spanVDest object to and from XML. LoadFromXml fills the fields from a reader's
 * attributes and builds child objects through ClassFactory. WriteXml writes them back, either in
 * full or, for the Dirty option, only the attributes whose bits are set in the inherited
 * dirtyMask0. The validating setters and MarkDirty set those bits. The static AciPropertyMeta
 * fields and Meta record each attribute's wire name, type, access kind and pattern, plus the
 * permitted child classes and privileges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<summary>	 
    /// A mo class for spanVDest
    /// Target Relative Name, Target Distinguished Name and Target Class Details
    /// rn: vdest-{name}, dn: uni/tn-\{tnFvTenantName\}/ap-\{tnFvApName\}/ldev-\{name\}/lIf-\{name\}/vdest-{name}, class: spanVDest.
    /// Child Managed Objects (MOs) for this MO include FaultCounts, FaultDelegate, HealthInst, SpanRsDestEpg, SpanRsDestPathEp, SpanRsDestToVPort, SpanRsDestToVPortDef, SpanVEpgSummary, 
    /// </summary>	
    public class SpanVDest : ManagedObject
    {
        /// <summary>
        /// Read-only values such as fstate, lcOwn, modTs, monPolDn and uid change only through
        /// LoadFromXml; the public properties expose getters alone.
        /// </summary>
        private string childAction;
        private string descr;
        private string fstate;
        private ulong fstateMap;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;

        /// <summary>
        /// Bits 4 to 7 of dirtyMask0 mark the read-write attributes. Bits 0 to 3 are tested in
        /// WriteXml by literal value: 1 for dn, 2 for rn, 4 for status and 8 for the extra
        /// properties.
        /// </summary>
        private const UInt32 FLD_MASK0_DESCR = 1 << 4;
        private const UInt32 FLD_MASK0_NAME = 1 << 5;
        private const UInt32 FLD_MASK0_OWNERKEY = 1 << 6;
        private const UInt32 FLD_MASK0_OWNERTAG = 1 << 7;
        /// <summary>
        /// 0xff covers bits 0 through 7, so it marks dn, rn, status, the extra properties and all
        /// four read-write fields at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xff;

        /// <summary>
        ///Class AccessPriv to referene the Role
        ///</summary>
        public static string[] AccessPrivilege = {"admin","tenant-protocol-l2"};

        public SpanVDest()
        {
        }

        /// <summary>
        /// The parent link is set before this object is added to the parent's child list, so both
        /// directions of the tree hold once construction returns.
        /// </summary>
        public SpanVDest(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so a later Dirty write emits every
        /// maskable attribute. Attributes written only in the All mode still stay out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; }}
        ///<summary>
        /// descr (Read Write) property.
        ///</summary>
        /// Value constraints:
        /// <list type="bullet">
        /// <item><description>
        /// Regex: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </description></item>
        /// </list>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            // Validation runs first: if Validator.ValidateProperty throws a ValidationException,
            // neither the dirty bit nor the field changes. RegularExpressionAttribute accepts null
            // and empty strings, so those pass even here. The same order holds in the Name,
            // OwnerKey and OwnerTag setters.
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR; 
                descr = value;
            }
        }

        /// <summary>
        ///Fault state of this VDest
        ///</summary>
        public string Fstate
        {
            get { return fstate; }
        }

        /// <summary>
        ///Fault state bitmask
        ///</summary>
        public ulong FstateMap
        {
            get { return fstateMap; }
        }

        /// <summary>
        ///Indicates how this object was created
        ///</summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        ///The time when this object was last modified
        ///</summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        ///Returns the distinguished name of the provided policy.
        ///</summary>
        public string MonPolDn
        {
            get { return monPolDn; }
        }

        ///<summary>
        /// name (Naming) property.
        ///</summary>
        /// Value constraints:
        /// <list type="bullet">
        /// <item><description>
        /// Regex: [\-\.:_a-zA-Z0-9]{1,64}
        /// </description></item>
        /// </list>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return name; }
            // Name supplies the rn through MakeRn. Changing it marks only the name bit, not the rn
            // bit, so a Dirty write sends the new name without an rn attribute unless bit 2 is set
            // elsewhere.
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME; 
                name = value;
            }
        }

        ///<summary>
        /// ownerKey (Read Write) property.
        ///</summary>
        /// The key that supports vertical sharing. This can be used to establish relationship with non-calranex devices. This hex encoded 128 bit key.
        /// Value constraints:
        /// <list type="bullet">
        /// <item><description>
        /// Regex: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </description></item>
        /// </list>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get { return ownerKey; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY; 
                ownerKey = value;
            }
        }

        ///<summary>
        /// ownerTag (Read Write) property.
        ///</summary>
        /// Used to establish parent-child relationship between non-calranex devices.
        /// Value constraints:
        /// <list type="bullet">
        /// <item><description>
        /// Regex: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}
        /// </description></item>
        /// </list>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get { return ownerTag; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG; 
                ownerTag = value;
            }
        }

        /// <summary>
        ///A unique identifier for this object.
        ///</summary>
        public ushort Uid
        {
            get { return uid; }
        }

        /// <summary>
        /// Unlike the parent-taking constructor, this only appends to the inherited child list and
        /// sets no parent link on the added object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the class's wire name as the element name; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "spanVDest", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Attributes guarded by "All == option" are read-only and never appear in a Dirty
            // write. Attributes guarded by "Dirty != option" are written for every option except
            // Dirty, and under Dirty only when their mask bit is set.
            if (WriteXmlOption.All == option)
            {
                    w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                    w.WriteAttributeString("descr", descr);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 1) != 0)
            {
                    w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                    w.WriteAttributeString("fstate", fstate);
            }
            // If LoadFromXml could not convert fstateMap, the raw text sits in xtraProperty under
            // "FstateMap". The field is skipped here so the extra-property loop writes the
            // attribute once, with the original text.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("FstateMap"))
            {
                    w.WriteAttributeString("fstateMap", XmlConvert.ToString(fstateMap));
            }
            if (WriteXmlOption.All == option)
            {
                    w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                    w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                    w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                    w.WriteAttributeString("name", name);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                    w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                    w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 2) != 0)
            {
                // When rn is empty but dn is known, the balancing-group regex removes everything
                // up to the last "/" that lies outside square brackets. For example,
                // "uni/tn-a/ap-b/ldev-c/lIf-d/vdest-e" gives "vdest-e", and "uni/tn-a/x-[p/q]"
                // gives "x-[p/q]" because the bracketed slash is at depth one.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 4) != 0)
            {
                    w.WriteAttributeString("status", status);
            }
            // As with fstateMap, a uid that failed to parse is written back from xtraProperty
            // instead of from the zero-valued field.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
            {
                    w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Unknown attributes kept from LoadFromXml are written back with their first letter
            // lowered again, reversing the FirstCharUpper applied on load.
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 8) != 0)
            {
                    foreach(string key in xtraProperty.Keys)
                        w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }

            // Children are written inside this element before it is closed, passing the same
            // option down so a Dirty write recurses with the same filtering.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. The reader is left
        /// on its matching end element, or on the element itself when it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order, so the rn fallback below can use dn only
            // if dn came earlier on the element.
            while (r.MoveToNextAttribute())
            {
                try
                {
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
                        case "fstate":
                             fstate = r.Value; 
                             break;
                        case "fstateMap":
                                // A value that is not a valid unsigned 64-bit number throws here,
                                // and the catch below stores the raw text as an extra property
                                // instead.
                                fstateMap = XmlConvert.ToUInt64(r.Value);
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
                            // An empty rn is derived from dn with the same bracket-aware regex
                            // used in WriteXml. For example, dn "uni/tn-a/vdest-x" gives
                            // "vdest-x".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                             status = r.Value; 
                             break;
                        case "uid":
                                uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Dictionary.Add throws if the key already exists; the catch then
                        // overwrites the entry, so a repeated or case-colliding attribute keeps
                        // its last value.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Every failure in the switch lands here, so bad attribute values never stop
                    // the load; they are kept as strings under the capitalized attribute name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // the parent's content.
            if (isEmptyElement) return;

            // Each child's LoadFromXml consumes its own subtree up to its end tag. The first
            // EndElement seen here is therefore this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name selects the class. The child is added to the list before
                // loading, and it receives the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The rn is built from the name field. For example, name "d1" gives "vdest-d1", and a null
        /// name gives "vdest-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("vdest-{0}", name);
        }
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Each meta entry pairs the C# property name with its XML attribute name and records its
        /// type, access kind and validation pattern. The string arrays hold permitted named values;
        /// for example, FstateMeta lists the fault names fstate may carry.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FstateMeta = new AciPropertyMeta("Fstate", "fstate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "dest-port-member-of-pc-vpc", "invalid-dest-epg", "invalid-dest-epg-type", "invalid-dest-port", "no-fault", "non-shared-route-leak", "unavailable-dest", "unavailable-dest-port" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FstateMapMeta = new AciPropertyMeta("FstateMap", "fstateMap", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Ties the class to its wire name and rn pattern. It lists the class names allowed as
        /// children and the same privileges as AccessPrivilege, and collects every property meta
        /// above, including dn, rn and status, which are defined in the base class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanVDest", "spanVDest", "vdest-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "HealthInst", "SpanRsDestEpg", "SpanRsDestPathEp", "SpanRsDestToVPort", "SpanRsDestToVPortDef", "SpanVEpgSummary"}, new string[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[] {DescrMeta, DnMeta, FstateMeta, FstateMapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }    
}
