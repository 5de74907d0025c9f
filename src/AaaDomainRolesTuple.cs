using System.Xml;
using System;
using System.Collections.Generic;

namespace Calranex.Aci
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a aaaDomainRolesTuple managed object
    /// A role which is allowed to be contained my a domain relation.
    /// </summary>
    public class AaaDomainRolesTuple : ManagedObject
    {
        /// <summary>
        /// access privilege(s) related to this class.
        /// </summary>
        public static string[] AccessPrivilege = {"aaa","admin"};
        /// <summary>
        /// This is the metadata of the Descr property.
        /// Used to set an optional description to the managed object.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the Dn property.
        /// Distinguished name of the object.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the LcOwn property.
        /// A state of local ownership for the entity. 
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the ModTs property.
        /// this field represents the last modification timestamp.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the Name property.
        /// The name of the object.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the OwnerKey property.
        /// Reserved for internal use.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the OwnerTag property.
        /// Reserved for internal use.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the ReadRoles property.
        /// The read access role(s).
        /// </summary>
        public static readonly AciPropertyMeta ReadRolesMeta = new AciPropertyMeta("ReadRoles", "readRoles", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the Rn property.
        /// Naming property of the object.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the Status property.
        /// The configuration status of the object.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the Uid property.
        /// User ID.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the WriteRoles property.
        /// The write access role(s).
        /// </summary>
        public static readonly AciPropertyMeta WriteRolesMeta = new AciPropertyMeta("WriteRoles", "writeRoles", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the managed object class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaDomainRolesTuple", "aaaDomainRolesTuple", @"domainroles", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate",}, new string[] {"aaa","admin"},
                                                        new AciPropertyMeta[] { DescrMeta,  DnMeta,  LcOwnMeta,  ModTsMeta,  NameMeta,  OwnerKeyMeta,  OwnerTagMeta,  ReadRolesMeta,  RnMeta,  StatusMeta,  UidMeta,  WriteRolesMeta }
                                                      );
        /// <summary>
        /// Backing fields are filled only by LoadFromXml. The read-only ones have no setter, so
        /// parsing is the only way they change.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ulong readRoles;
        private ushort uid;
        private ulong writeRoles;
        // @endcond
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        /// <summary>
        /// Evaluates to 0xf | 0x10 | 0x20 | 0x40 | 0x80 = 0xff, which covers every attribute that
        /// can be sent in Dirty mode. A new writable field needs its own bit OR-ed in here, or
        /// MarkDirty will not flag it.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG;
        private static Dictionary<string, int> propertyIndex = null;

        /// <exclude />
        public AaaDomainRolesTuple() 
        {
        }

        /// <exclude />
        public AaaDomainRolesTuple(ManagedObject pMo) 
        {
            // The parent link is set before the parent is told about the child, so the child
            // already knows its parent when AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <exclude />
        public override void MarkDirty() 
        {
            // This assigns the whole mask rather than OR-ing into it, so every writable attribute
            // is emitted on the next Dirty write, whatever was flagged before.
            dirtyMask0 = FLD_MASK0;
        }
        // @cond
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        /// <summary>
        /// Used to set an optional description to the managed object.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                // Validation runs first. If the value fails the RegularExpression attribute,
                // ValidationException is thrown and neither the dirty bit nor the field changes.
                // RegularExpressionAttribute treats null as valid, so null is accepted and marked
                // dirty.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// A state of local ownership for the entity. 
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// this field represents the last modification timestamp.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Up to 64 characters from letters, digits, '-', '.', ':' and '_'. A space or any other
        /// symbol makes the setter throw.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        /// <summary>
        /// The name of the object.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // The same validate-then-flag order as Descr applies, so a rejected name leaves
                // the previous value and the mask as they were.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        /// <summary>
        /// Reserved for internal use.
        /// </summary>
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }

            set
            {
                // The same validate-then-flag order applies here. The 128-character limit matches
                // OwnerKeyMeta.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        /// <summary>
        /// Reserved for internal use.
        /// </summary>
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }

            set
            {
                // OwnerTag allows the same characters as OwnerKey but only up to 64 of them.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// The read access role(s).
        /// </summary>
        public ulong ReadRoles
        {
            get
            {
                return readRoles;
            }
        }

        /// <summary>
        /// User ID.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// The write access role(s).
        /// </summary>
        public ulong WriteRoles
        {
            get
            {
                return writeRoles;
            }
        }

        /// <summary>
        /// This adds a 
        /// child to the aaaDomainRolesTuple 
        /// </summary>
        /// <param name="mo"> Child Managed Object </param>
        public void AddChild(ManagedObject mo)
        {
            // @cond
            child.Add((AciBase)mo);
            // @endcond
        }


        /// <summary>
        /// Writes this aaaDomainRolesTuple in Xml format.
        /// </summary>
        /// <param name="w"> The XmlWriter to save the Xml to </param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaDomainRolesTuple", option);
        }

        /// <exclude />
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // @cond
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) 
            {
                // Read-only attributes such as childAction, lcOwn, modTs, readRoles, uid and
                // writeRoles appear only with the All option, never in a Dirty write.
                w.WriteAttributeString("childAction", childAction);
            }
            // Writable attributes are written in every mode except Dirty. In Dirty mode they are
            // written only when their bit in dirtyMask0 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("modTs", modTs);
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
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ReadRoles")) 
            {
                w.WriteAttributeString("readRoles", System.Xml.XmlConvert.ToString((System.UInt64)readRoles));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((System.UInt16)uid));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("WriteRoles")) 
            {
                w.WriteAttributeString("writeRoles", System.Xml.XmlConvert.ToString((System.UInt64)writeRoles));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                // Keys were stored with an upper-case first letter on load, so they are lowered
                // again here to restore the attribute name.
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            // Children are written inside this element, before it is closed, and they receive the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
            // @endcond
        }

        /// <exclude />
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before MoveToNextAttribute moves the reader off the element
            // node, because IsEmptyElement is only meaningful there.
            bool isEmpty = r.IsEmptyElement;
            // @cond
            SetHandle(Acihandle);
            // The rn fallback below reads dn as parsed so far. If the rn attribute comes before
            // dn, an empty rn stays empty.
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

                        case "lcOwn":
                            lcOwn = r.Value;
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

                        case "readRoles":
                            readRoles = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "uid":
                            // A value outside 0–65535 makes ToUInt16 throw. The catch below then
                            // keeps the raw text as an extra property instead of failing the load.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "writeRoles":
                            writeRoles = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept, keyed with an upper-case first letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A parse failure leaves the typed field unchanged and stores the raw string
                    // under the attribute name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the following siblings.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag reached here belongs to this element, because each child's
                // LoadFromXml consumes its own subtree.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                
                // The element name selects the concrete child type. Text, comments and whitespace
                // are skipped above.
                AciBase o = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
            // @endcond
        }

        /// <exclude />
        public override string MakeRn() 
        {
            string[] tparts = new string[1];
            tparts[0] = "domainroles";
            // The string[] binds as the params object[] argument, so {0} is tparts[0]. The result
            // is always "domainroles".
            return string.Format("{0}", tparts);
        }

        // @cond
        public string MakePDn() 
        {
            string[] tparts = new string[0];
            // The format string has no placeholders, so the result is the literal "None" whatever
            // is in tparts.
            return string.Format("None", tparts);
        }
        // @endcond

    }
}
